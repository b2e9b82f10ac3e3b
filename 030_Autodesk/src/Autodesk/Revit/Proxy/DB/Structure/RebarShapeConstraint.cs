#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1587
#pragma warning disable 1712
#pragma warning disable 0114

using System;

using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Managed wrapper around the native RebarShapeConstraint object.
    /// </summary>
    internal partial class RebarShapeConstraintProxy : System.IDisposable
    {
        internal unsafe RebarShapeConstraintProxy(global::RebarShapeConstraint* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	m_wpRefObject = new Autodesk.Revit.RebarShapeConstraintWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        /// <summary>
        /// Checks if the instance still holds an wrapped native object.
        /// </summary>
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnValue;
                unsafe
                {
                    // An owned constraint is valid until it is disposed; a borrowed one depends on
                    // the weak reference.
                    if ((m_pOwnedObject != null))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = m_wpRefObject.isValid();
                    }
                }
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        /// <summary>
        /// Obtains an active instance of native class.
        /// </summary>
        /// <remarks>
        /// <para>This is a parent class unwrapper.</para>
        /// </remarks>
        /// <exception cref="InvalidObjectExceptionProxy">
        /// Thrown when the object has been explicitly disposed or deleted.
        /// </exception>
        protected unsafe global::RebarShapeConstraint* getValidObject()
        {
            global::RebarShapeConstraint* returnValue;
            {
                global::RebarShapeConstraint* value = m_pOwnedObject;
                // The owned pointer is checked first; constraints created by the derived
                // constructors are owned.
                if ((value != null))
                {
                    returnValue = value;
                }
                else
                {
                    returnValue = m_wpRefObject.getValidPtr();
                }
            }
            // A disposed or deleted constraint is reported as an exception instead of a null
            // pointer.
            if ((returnValue == null))
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeConstraintProxy.cpp",90,"Autodesk::Revit::Proxy::DB::Structure::RebarShapeConstraintProxy::getValidObject"),
                                                                               "Cannot access disposed object of type RebarShapeConstraint."
                                                                               );
            }
            // Keeps the wrapper alive until the pointer has been returned.
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Obtains native handle to RebarShapeConstraint
        /// </summary>
        internal unsafe global::RebarShapeConstraint* getNativeObjectAsRebarShapeConstraint()
        {
            global::RebarShapeConstraint* returnValue;
            {
                returnValue = getValidObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="RebarShapeConstraintProxy"/> is reclaimed by garbage collection.
        /// </summary>
        ~RebarShapeConstraintProxy()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // Only an explicit Dispose disposes the weak reference, even if the release throws.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The finalizer does not touch the weak reference, because it may already have
                // been finalized.
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed so the native object is not released twice.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Weak reference to the native object.
        /// </summary>
        protected readonly Autodesk.Revit.RebarShapeConstraintWeakRef m_wpRefObject;

        /// <summary>
        /// Native object owned by this wrapper.
        /// </summary>
        protected unsafe global::RebarShapeConstraint* m_pOwnedObject;
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes a Rebar angle from a fixed common reinforcement axis.
    /// </summary>
    internal class RebarShapeConstraintAngleFromFixedDirProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintAngleFromFixedDirProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraintAngleFromFixedDirProxy(global::RebarShapeConstraintAngleFromFixedDir* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintAngleFromFixedDirProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraintAngleFromFixedDirProxy(global::RebarShapeConstraintAngleFromFixedDir* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramId">
        /// Parameter id.
        /// </param>
        /// <param name="sign">
        /// The sign for the angle.
        /// </param>
        /// <param name="direction">
        /// Axis used.
        /// </param>
        internal unsafe RebarShapeConstraintAngleFromFixedDirProxy(ElementIdProxy paramId, int sign, UVProxy direction) : 
                base((global::RebarShapeConstraint*)global::Module1.iia(paramId, sign, direction),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The derived release runs first, and the base release always follows through finally;
            // the base handles the native pointer.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On finalization the same order is kept, and the base release still runs if this
                // step throws.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes a Rebar 180 degree bend arc constraint.
    /// </summary>
    internal class RebarShapeConstraint180DegreeBendArcLengthProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraint180DegreeBendArcLengthProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraint180DegreeBendArcLengthProxy(global::RebarShapeConstraint180DegreeBendArcLength* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraint180DegreeBendArcLengthProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraint180DegreeBendArcLengthProxy(global::RebarShapeConstraint180DegreeBendArcLength* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramId">
        /// id of the parameter bound to this driver constraint.
        /// </param>
        internal unsafe RebarShapeConstraint180DegreeBendArcLengthProxy(ElementIdProxy paramId) : 
                base((global::RebarShapeConstraint*)global::Module1.CreateRebarShapeConstraint180DegreeBendArcLength(paramId),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // Derived cleanup comes before the base cleanup, which frees the owned constraint
            // created by CreateRebarShapeConstraint180DegreeBendArcLength.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer path also always reaches the base release.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes the bend radius constraint for a 180-degree corner of a Rebar.
    /// </summary>
    internal class RebarShapeConstraint180DegreeBendRadiusProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraint180DegreeBendRadiusProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraint180DegreeBendRadiusProxy(global::RebarShapeConstraint180DegreeBendRadius* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraint180DegreeBendRadiusProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraint180DegreeBendRadiusProxy(global::RebarShapeConstraint180DegreeBendRadius* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramId">
        /// id of the parameter bound to this driver constraint.
        /// </param>
        internal unsafe RebarShapeConstraint180DegreeBendRadiusProxy(ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType) : 
                base((global::RebarShapeConstraint*)global::Module1.ihs(paramId,
                                                                         refType),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The base disposal frees the constraint built by ihs when this wrapper owns it.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finally block ensures the base release runs during finalization.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes a Rebar 180 degree default bend constraint.
    /// </summary>
    internal class RebarShapeConstraint180DegreeDefaultBendProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraint180DegreeDefaultBendProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraint180DegreeDefaultBendProxy(global::RebarShapeConstraint180DegreeDefaultBend* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraint180DegreeDefaultBendProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraint180DegreeDefaultBendProxy(global::RebarShapeConstraint180DegreeDefaultBend* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal unsafe RebarShapeConstraint180DegreeDefaultBendProxy() : 
                base((global::RebarShapeConstraint*)global::Module1.ihv(),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The parameterless constructor creates an owned constraint, which the base frees
            // here.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer path keeps the same order as the explicit one.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes a Rebar arc length constraint.
    /// </summary>
    internal class RebarShapeConstraintArcLengthProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintArcLengthProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraintArcLengthProxy(global::RebarShapeConstraintArcLength* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintArcLengthProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraintArcLengthProxy(global::RebarShapeConstraintArcLength* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramId">
        /// id of the parameter bound to this driver constraint.
        /// </param>
        internal unsafe RebarShapeConstraintArcLengthProxy(ElementIdProxy paramId) : 
                base((global::RebarShapeConstraint*)global::Module1.CreateRebarShapeConstraintArcLength(paramId),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The base release frees the arc length constraint when this wrapper owns it.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The base release still runs when invoked from the finalizer.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes the Rebar chord length constraint.
    /// </summary>
    internal class RebarShapeConstraintChordLengthProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintChordLengthProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraintChordLengthProxy(global::RebarShapeConstraintChordLength* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintChordLengthProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraintChordLengthProxy(global::RebarShapeConstraintChordLength* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramId">
        /// id of the parameter bound to this driver constraint.
        /// </param>
        internal unsafe RebarShapeConstraintChordLengthProxy(ElementIdProxy paramId) : 
                base((global::RebarShapeConstraint*)global::Module1.CreateRebarShapeConstraintChordLength(paramId),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // Derived cleanup first; the base then releases the chord length constraint.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On finalization the finally block still reaches the base release.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes the Rebar circumference constraint.
    /// </summary>
    internal class RebarShapeConstraintCircumferenceProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintCircumferenceProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraintCircumferenceProxy(global::RebarShapeConstraintCircumference* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintCircumferenceProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraintCircumferenceProxy(global::RebarShapeConstraintCircumference* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramId">
        /// id of the parameter bound to this driver constraint.
        /// </param>
        internal unsafe RebarShapeConstraintCircumferenceProxy(ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType) : 
                base((global::RebarShapeConstraint*)global::Module1.CreateRebarShapeConstraintCircumference(paramId,
                                                                         refType),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The base release frees the owned circumference constraint created by CreateRebarShapeConstraintCircumference.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer also always reaches the base release.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes the Rebar diameter (or radius) constraint.
    /// </summary>
    internal class RebarShapeConstraintDiameterProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintDiameterProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraintDiameterProxy(global::RebarShapeConstraintDiameter* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintDiameterProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraintDiameterProxy(global::RebarShapeConstraintDiameter* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramId">
        /// id of the parameter bound to this driver constraint.
        /// </param>
        internal unsafe RebarShapeConstraintDiameterProxy(ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType) : 
                base((global::RebarShapeConstraint*)global::Module1.CreateRebarShapeConstraintDiameter(paramId,
                                                                         refType),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The base disposal frees the diameter constraint when this wrapper owns it.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finally block guarantees the base release during finalization.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure
{

    /// <summary>
    /// Describes the Rebar segment length constraint.
    /// </summary>
    internal class RebarShapeConstraintSegmentLengthProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintSegmentLengthProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarShapeConstraintSegmentLengthProxy(global::RebarShapeConstraintEdgeLength* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::RebarShapeConstraint*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarShapeConstraintSegmentLengthProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarShapeConstraintSegmentLengthProxy(global::RebarShapeConstraintEdgeLength* @object) : 
                base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramId">
        /// id of the parameter bound to this driver constraint
        /// </param>
        internal unsafe RebarShapeConstraintSegmentLengthProxy(ElementIdProxy paramId, RebarShapeSegmentEndReferenceTypeProxy refType0, RebarShapeSegmentEndReferenceTypeProxy refType1) : 
                base((global::RebarShapeConstraint*)global::Module1.CreateRebarShapeConstraintEdgeLength(paramId,
                                                                         refType0,
                                                                         refType1),
                      true)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The native object here is RebarShapeConstraintEdgeLength, despite the class name;
            // the base releases it as a RebarShapeConstraint.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On finalization the base release still runs after the derived step.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
