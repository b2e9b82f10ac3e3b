using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Singleton created through create(); the constructor registers it against
    /// ICustomFieldPropertiesBase in MapOfBridgeCreators.
    /// </summary>
    internal class ICustomFieldPropertiesBridgeCreator : InterfaceBridgeCreator
    {
        #region static data
        /// <summary>
        /// Holds a reference to the instance of the ICustomFieldPropertiesBridgeCreator class.
        /// </summary>
        private static ICustomFieldPropertiesBridgeCreator s_bridgeCreator;
        #endregion

        #region methods
        /// <summary>
        /// Create and register the interface bridge creator for this instance

        /// </summary>
        public new static void create()
        {
            // Calling create() again builds a new instance, which registers itself again and
            // replaces the stored reference.
            s_bridgeCreator = new ICustomFieldPropertiesBridgeCreator();
        }

        /// <summary>
        /// Initializes a new instance of the ICustomFieldPropertiesBridgeCreator class.
        /// Protected construction forbidding external instantiation.
        /// </summary>
        private ICustomFieldPropertiesBridgeCreator()
        {
            // Registration happens in the constructor, so each instance is in the map from the
            // moment it is built.
            MapOfBridgeCreators.add(typeof (ICustomFieldPropertiesBase), this);
        }
        #endregion
    }
}
