/*
 * Registers a bridge creator for IExternalDataManagerServerBase in MapOfBridgeCreators. create()
 * builds the instance, and the private constructor performs the registration, so creating an
 * instance and registering it are one step.
 */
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




namespace Autodesk.Revit.Proxy.UI {
    
    internal class IExternalDataManagerServerBridgeCreator : InterfaceBridgeCreator {
        
        /// <summary>
        /// Keeps the most recently created instance referenced after registration.
        /// </summary>
        private static IExternalDataManagerServerBridgeCreator s_bridgeCreator;
        
        public static void create() {
            s_bridgeCreator = new IExternalDataManagerServerBridgeCreator();
        }
        
        private IExternalDataManagerServerBridgeCreator() {
            // Registers this instance under the interface type. Every call to create repeats this
            // with a new instance under the same key.
            MapOfBridgeCreators.add(typeof(IExternalDataManagerServerBase), this);
        }
    }
}
