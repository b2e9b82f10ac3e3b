using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// The proxy class of CorrectionFactorProxy.
    /// </summary>
    internal class CorrectionFactorProxy : APIObjectProxy
    {
        /// <summary>
        /// The temperature rating type this correction factor belongs to.
        /// </summary>
        internal TemperatureRatingTypeProxy m_pTempRatingType;

        /// <summary>
        /// The pointer of the native object this proxy class refers to.
        /// </summary>
        internal unsafe global::RbsWireCorrectionFactorInfo* m_pCorrectionFactor;

        /// <summary>
        /// Constructor to create a new managed instance referring to input native object.
        /// </summary>
        /// <param name="object">The referred native object.</param>
        /// <param name="owned">Must be false; passing true is rejected because ownership of the native object is not supported.</param>
        internal unsafe CorrectionFactorProxy(global::RbsWireCorrectionFactorInfo* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base(0L, owned)
        {
            // The pointer is stored before the ownership check, so the cleanup in the catch block
            // runs against a fully assigned field.
            m_pCorrectionFactor = @object;
            bool disposingPart0 = true;
            try
            {
                // Ownership is refused outright: passing true always throws, so every instance
                // built here only refers to memory that something else frees.
                if (disposingPart0 == owned)
                {
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\Source\APIWireTypeProxy.cpp", 181, "Autodesk::Revit::Proxy::DB::Electrical::CorrectionFactorProxy::CorrectionFactorProxy"), "Illegal use of owned=true for the construction of the API object.");
                }
            }
            catch
            {
                // Dispose runs before rethrowing so the partly built wrapper releases whatever the
                // base constructor set up and is not left for the finalizer.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Constructor to create a new managed instance referring to input native object.
        /// </summary>
        /// <param name="object">The referred native object, not owned by the created instance.</param>
        internal unsafe CorrectionFactorProxy(global::RbsWireCorrectionFactorInfo* @object)
            : base(0L)
        {
            m_pCorrectionFactor = @object;
        }

        /// <summary>
        /// Constructor to create a new managed instance referring to input native object.
        /// </summary>
        /// <param name="belongTo">The temperature rating type this correction factor belongs to.</param>
        /// <param name="pCorrectionFactor">The referred native object.</param>
        internal unsafe CorrectionFactorProxy(TemperatureRatingTypeProxy belongTo, global::RbsWireCorrectionFactorInfo* pCorrectionFactor)
            : base(0L)
        {
            // Keeps the owning temperature rating type reachable from the managed side for as long
            // as this correction factor wrapper lives.
            m_pTempRatingType = belongTo;
            m_pCorrectionFactor = pCorrectionFactor;
        }

        /// <summary>
        /// Returns the stored pointer with no validity check, so it can be null or point to freed
        /// memory once the owner is gone.
        /// </summary>
        internal unsafe global::RbsWireCorrectionFactorInfo* getNativeObjectAsRbsWireCorrectionFactorInfo()
        {
            return m_pCorrectionFactor;
        }
    }

    /// <summary>
    /// The proxy class of GroundConductorSizeProxy.
    /// </summary>
    internal class GroundConductorSizeProxy : APIObjectProxy
    {
        /// <summary>
        /// The managed wire material type proxy.
        /// </summary>
        private WireMaterialTypeProxy m_pMaterial;

        /// <summary>
        /// The pointer of the underlying native object.
        /// </summary>
        private unsafe global::std.NativeGroundSize* m_pGroundSize;

        /// <summary>
        /// Constructor to create a new managed instance along with the given managed material type and the given pointer of native object.
        /// </summary>
        /// <param name="materialBelongTo">The managed wire material type proxy.</param>
        /// <param name="pGroundSize">The input pointer of the underlying native object.</param>
        internal unsafe GroundConductorSizeProxy(WireMaterialTypeProxy materialBelongTo, global::std.NativeGroundSize* pGroundSize)
            : base(0L)
        {
            // Holding the material wrapper keeps the managed owner of the ground size reachable
            // while this wrapper lives.
            m_pMaterial = materialBelongTo;
            m_pGroundSize = pGroundSize;
        }
    }

    /// <summary>
    /// The proxy class of InsulationTypeProxy.
    /// </summary>
    internal partial class InsulationTypeProxy : ElementTypeProxy
    {
    internal unsafe InsulationTypeProxy(global::RbsWireInsulationType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
        internal unsafe global::RbsWireInsulationType* getNativeObjectAsRbsWireInsulationType()
        {
            return getWireInsulationType();
        }

        private unsafe global::RbsWireInsulationType* getWireInsulationType()
        {
            return (global::RbsWireInsulationType*) getNativeObjectAsElementType();
        }
    }

    /// <summary>
    /// The proxy class of TemperatureRatingTypeProxy.
    /// </summary>
    internal class TemperatureRatingTypeProxy : ElementTypeProxy
    {
    internal unsafe TemperatureRatingTypeProxy(global::RbsWireTemperatureRatingType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
        /// <summary>
        /// The WireMaterialType proxy this object belongs.
        /// </summary>
        internal WireMaterialTypeProxy m_pMaterialBelongTo;

        /// <summary>
        /// The TemperatureRating Map.
        /// </summary>
        internal unsafe global::RbsWireTemperatureRatingInfo* m_pTemperatureRatingMap;

        internal unsafe global::RbsWireTemperatureRatingType* getNativeObjectAsRbsWireTemperatureRatingType()
        {
            // The element may be null or of another runtime class; only a matching class check
            // allows the downcast, otherwise null is returned.
            global::AObject* element = (global::AObject*)base.getNativeObjectAsElement();
            global::RbsWireTemperatureRatingType* result = null;
            if (element != null)
            {
                global::ARuntimeClass* runtimeClass = global::Module1.GetRbsWireTemperatureRatingTypeRuntimeClass();
                // The cast below is only reached after the runtime class test passes, so a
                // mismatched element yields null rather than a wrong pointer.
                if (global::Module1.IsOfRuntimeClass(element, runtimeClass))
                {
                    result = (global::RbsWireTemperatureRatingType*)element;
                }
            }
            // Keeps this wrapper, and so the native element it guards, alive until the raw pointer
            // has been read.
            GC.KeepAlive((object)this);
            return result;
        }
    }

    /// <summary>
    /// The proxy class of WireMaterialTypeProxy.
    /// </summary>
    internal partial class WireMaterialTypeProxy : ElementTypeProxy
    {
    internal unsafe WireMaterialTypeProxy(global::RbsWireMaterialType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
        /// <summary>
        /// The underlying native object.
        /// </summary>
        internal unsafe global::RbsWireMaterialInfo* m_pWireMaterialInfo;

        internal unsafe global::RbsWireMaterialType* getNativeObjectAsRbsWireMaterialType()
        {
            return getWireMaterialType();
        }

        private unsafe global::RbsWireMaterialType* getWireMaterialType()
        {
            return (global::RbsWireMaterialType*) getNativeObjectAsElementType();
        }
    }

    internal class WireConduitTypeProxy : APIObjectProxy
    {
        private string m_name;
        internal WireConduitTypeProxy(string name) : base(0L)
        {
            m_name = name;
        }
    }

    /// <summary>
    /// The proxy class of WireTypeProxy.
    /// </summary>
    internal partial class WireTypeProxy : ElementTypeProxy
    {
    internal unsafe WireTypeProxy(global::RbsWireType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
        internal unsafe global::RbsWireType* getNativeObjectAsRbsWireType()
        {
            return getWireType();
        }

        private unsafe global::RbsWireType* getWireType()
        {
            return (global::RbsWireType*) getNativeObjectAsElementType();
        }
    }
}

namespace std
{
    /// <summary>
    /// The fixed size of 16 bytes must match the native layout even though only 8 bytes are
    /// declared as a field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct exception_ptr
    {
        private long m_data;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Destroy(exception_ptr* pointer)
        {
            // Destruction is delegated to the native runtime so the exception reference it holds
            // is released there.
            Module1.__ExceptionPtrDestroy((void*)pointer);
        }
    }
}
