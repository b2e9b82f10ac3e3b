using global::System;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Drawing;
using global::System.Globalization;
using global::System.IO;
using global::System.Linq;
using global::System.Text;
using global::System.Threading;
using global::Autodesk.Revit.Attributes;
using global::Autodesk.Private.InfrastructureCommonCS;
using global::Autodesk.Private.InfrastructureCoreCS;
using global::Autodesk.Revit.UI;
using global::Autodesk.Revit.ApplicationServices;
using global::Autodesk.Revit.DB;
using global::Autodesk.Revit.DB.Architecture;
using global::Autodesk.Revit.DB.Events;
using global::Autodesk.Revit.DB.ExtensibleStorage;
using global::Autodesk.Revit.DB.IFC;
using global::Autodesk.Revit.DB.Analysis;
using global::Autodesk.Revit.DB.Analytical;
using global::Autodesk.Revit.DB.Lighting;
using global::Autodesk.Revit.DB.Mechanical;
using global::Autodesk.Revit.DB.Plumbing;
using global::Autodesk.Revit.DB.Structure;

using global::Autodesk.Revit.ApplicationServices;
using global::Autodesk.Revit.DB.Electrical;
using global::Autodesk.Revit.DB.ExternalService;
using global::Autodesk.Revit.DB.Visual;



namespace Autodesk.Revit.Proxy.UI {
    
    /// <summary>
    /// Registers itself as the bridge creator for IExternalDataManagerServerBase.
    /// </summary>
    internal class IExternalDataManagerServerBridgeCreator : InterfaceBridgeCreator {
        
        private static IExternalDataManagerServerBridgeCreator s_bridgeCreator;
        
        /// <summary>
        /// Keeps the instance in a static field, so the registered creator stays reachable. Calling
        /// this again registers another instance.
        /// </summary>
        public static void create() {
            s_bridgeCreator = new IExternalDataManagerServerBridgeCreator();
        }
        
        /// <summary>
        /// Private constructor, so registration happens only through create.
        /// </summary>
        private IExternalDataManagerServerBridgeCreator() {
            MapOfBridgeCreators.add(typeof(IExternalDataManagerServerBase), this);
        }
    }
}
