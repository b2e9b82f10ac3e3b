/*
 * Element proxies in a chain where each subclass casts its native pointer up to Element* and hands
 * it to APIObjectProxy, which keeps it as owned or weakly borrowed. Every getNativeObjectAsX reads
 * that one stored pointer through getValidObject and casts it back to its own type, so no subclass
 * keeps a pointer of its own. Id and Document build a fresh proxy on each read.
 */
namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Proxy of a native element. Subclasses that keep no native pointer of their own use the
    /// parameterless constructor.
    /// </summary>
    internal class ElementProxy : APIObjectProxy {
        /// <summary>
        /// Passes 0, which the base takes as a borrowed pointer, so nothing is owned or freed here.
        /// </summary>
        internal ElementProxy() : base(0L) { }
        internal unsafe ElementProxy(global::Element* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe ElementProxy(global::Element* @object) : base((long)@object) { }

        /// <summary>
        /// Throws InvalidObjectExceptionProxy when neither an owned pointer nor a valid weak
        /// pointer is held.
        /// </summary>
        internal unsafe global::Element* getNativeObjectAsElement() { return (global::Element*)getValidObject(); }
        internal unsafe global::Element* getElement() { return getNativeObjectAsElement(); }

        /// <summary>The element's id in its document.</summary>
        internal unsafe ElementIdProxy Id {
            get {
                // Each read builds a new ElementIdProxy from the native id, so successive reads
                // return distinct objects.
                ElementIdProxy id = new ElementIdProxy(global::NativeHost.Elements.IdOf(getNativeObjectAsElement()));
                System.GC.KeepAlive(this);
                return id;
            }
        }

        /// <summary>The document that holds the element, borrowed.</summary>
        internal unsafe DocumentProxy Document {
            get {
                // The one-argument constructor borrows the document, so disposing the returned
                // proxy leaves the document alive; a new proxy is made per read.
                DocumentProxy document = new DocumentProxy((global::ADocument*)global::NativeHost.Elements.DocumentOf(getNativeObjectAsElement()));
                System.GC.KeepAlive(this);
                return document;
            }
        }
    }

    internal class ElementTypeProxy : ElementProxy {
        /// <summary>
        /// Chains to ElementProxy(), so the base stores a zero pointer as borrowed.
        /// </summary>
        internal ElementTypeProxy() { }
        internal unsafe ElementTypeProxy(global::ElementType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ElementTypeProxy(global::ElementType* @object) : base((global::Element*)@object) { }

        /// <summary>
        /// Same pointer getNativeObjectAsElement returns, typed as ElementType*.
        /// </summary>
        internal unsafe global::ElementType* getNativeObjectAsElementType() { return (global::ElementType*)getValidObject(); }
    }

    internal class HostObjectProxy : ElementProxy {
        internal HostObjectProxy() { }
        internal unsafe HostObjectProxy(global::HostObj* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe HostObjectProxy(global::HostObj* @object) : base((global::Element*)@object) { }

        internal unsafe global::HostObj* getNativeObjectAsHostObj() { return (global::HostObj*)getValidObject(); }
    }

    internal class HostObjAttributesProxy : ElementTypeProxy {
        internal HostObjAttributesProxy() { }
        /// <summary>
        /// The pointer is cast twice, to ElementType* here and to Element* in ElementTypeProxy,
        /// before the base stores it.
        /// </summary>
        internal unsafe HostObjAttributesProxy(global::HostObjAttr* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        internal unsafe HostObjAttributesProxy(global::HostObjAttr* @object) : base((global::ElementType*)@object) { }

        internal unsafe global::HostObjAttr* getNativeObjectAsHostObjAttr() { return (global::HostObjAttr*)getValidObject(); }
    }

    internal class ViewProxy : ElementProxy {
        internal ViewProxy() { }
        internal unsafe ViewProxy(global::DBView* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ViewProxy(global::DBView* @object) : base((global::Element*)@object) { }

        internal unsafe global::DBView* getNativeObjectAsDBView() { return (global::DBView*)getValidObject(); }
    }
}
