using System;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ConnectorElementProxy
    {
        /// <summary>
        /// The connector's profile shape.
        /// </summary>
        public virtual unsafe ConnectorProfileTypeProxy Shape
        {
            get
            {
                ConnectorProfileTypeProxy shape = (ConnectorProfileTypeProxy)global::Module1.GetConnectorShape(getNativeObjectAsConnectorElem());
                GC.KeepAlive(this);
                return shape;
            }
        }

        /// <summary>
        /// The connector's coordinate system, borrowed from the connector.
        /// </summary>
        public virtual unsafe TransformProxy CoordinateSystem
        {
            get
            {
                TransformProxy coordinateSystem = new TransformProxy(global::Module1.GetConnectorCoordinateSystem(getNativeObjectAsConnectorElem()));
                GC.KeepAlive(this);
                return coordinateSystem;
            }
        }

        /// <summary>
        /// The element's built-in parameter, or null when the element has none of that kind.
        /// </summary>
        internal unsafe ParameterProxy get_Parameter(BuiltInParameterProxy parameterId)
        {
            global::Parameter* parameter = global::Module1.GetElementParameter(getNativeObjectAsElement(), (int)parameterId);
            GC.KeepAlive(this);
            return parameter == null ? null : new ParameterProxy(parameter);
        }
    }

    /// <summary>
    /// A parameter of an element, borrowed from the element.
    /// </summary>
    internal class ParameterProxy : APIObjectProxy
    {
        internal unsafe ParameterProxy(global::Parameter* @object) : base((long)@object) { }

        internal unsafe global::Parameter* getNativeObjectAsParameter() { return (global::Parameter*)getValidObject(); }

        internal unsafe double AsDouble()
        {
            double value = global::Module1.GetParameterDouble(getNativeObjectAsParameter());
            GC.KeepAlive(this);
            return value;
        }
    }

    internal enum BuiltInParameterProxy
    {
        RBS_CONNECTOR_WIDTH,
        RBS_CONNECTOR_HEIGHT,
        RBS_CONNECTOR_DIAMETER
    }
}
