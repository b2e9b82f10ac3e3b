/*
 * Registers a single IStructuralSectionsServerBridgeCreator in MapOfBridgeCreators, keyed by the
 * IStructuralSectionsServerBase type, when create is called.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IStructuralSectionsServerBridgeCreator : InterfaceBridgeCreator
    {

        /// <summary>
        /// Create IStructuralSectionsServerBridgeCreator singleton instance.
        /// </summary>
        /// 
        public static void create()
        {
            // Each call builds a new instance, which registers itself through the private
            // constructor and replaces the one held in s_bridgeCreator.
            IStructuralSectionsServerBridgeCreator.s_bridgeCreator =
              new IStructuralSectionsServerBridgeCreator();
        }

        private IStructuralSectionsServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(Autodesk.Revit.Proxy.DB.Structure.IStructuralSectionsServerBase), this);
        }

        /// <summary>
        /// Holds the instance made by create; null until create runs.
        /// </summary>
        private static IStructuralSectionsServerBridgeCreator s_bridgeCreator = null;
    }

}
