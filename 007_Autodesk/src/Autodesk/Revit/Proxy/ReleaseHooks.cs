// The release hooks these proxies call and no file holds.
namespace Autodesk.Revit.Proxy.DB {
    internal partial class LevelAssociationDataProxy {
        /// <summary>
        /// Frees an owned native object: at once on dispose; on finalization it goes to the discarded-objects hospice
        /// when there is an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::LevelAssociationCell* pObj = m_pOwnedObject;
            if (pObj != null) {
                if (disposing) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::LevelAssociationCell));
                } else if (global::Module1.get_mg_hospice() != null) {
                    global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.get_mg_hospice()), pObj);
                } else if (global::Module1.get_mg_hospiceUsable()) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::LevelAssociationCell));
                }
                m_pOwnedObject = null;
            }
        }
    }

    internal partial class DimensionGeometryOptionsProxy {
        /// <summary>
        /// Frees an owned native object: at once on dispose; on finalization it goes to the discarded-objects hospice
        /// when there is an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::DimensionGeometryOptions* pObj = m_pOwnedObject;
            if (pObj != null) {
                if (disposing) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::DimensionGeometryOptions));
                } else if (global::Module1.get_mg_hospice() != null) {
                    global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.get_mg_hospice()), pObj);
                } else if (global::Module1.get_mg_hospiceUsable()) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::DimensionGeometryOptions));
                }
                m_pOwnedObject = null;
            }
        }
    }

    internal partial class AnnotationMultipleAlignmentUtilsProxy {
        /// <summary>
        /// Frees an owned native object: at once on dispose; on finalization it goes to the discarded-objects hospice
        /// when there is an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::AnnotationMultipleAlignmentHelper* pObj = m_pOwnedObject;
            if (pObj != null) {
                if (disposing) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::AnnotationMultipleAlignmentHelper));
                } else if (global::Module1.get_mg_hospice() != null) {
                    global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.get_mg_hospice()), pObj);
                } else if (global::Module1.get_mg_hospiceUsable()) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::AnnotationMultipleAlignmentHelper));
                }
                m_pOwnedObject = null;
            }
        }
    }

    internal partial class ICustomFieldPropertiesNativeWrapper {
        /// <summary>
        /// Frees an owned native object: at once on dispose; on finalization it goes to the discarded-objects hospice
        /// when there is an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::ICustomFieldProperties* pObj = m_pOwnedObject;
            if (pObj != null) {
                if (disposing) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::ICustomFieldProperties));
                } else if (global::Module1.get_mg_hospice() != null) {
                    global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.get_mg_hospice()), pObj);
                } else if (global::Module1.get_mg_hospiceUsable()) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::ICustomFieldProperties));
                }
                m_pOwnedObject = null;
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Lighting {
    internal partial class LightDistributionProxy {
        /// <summary>
        /// Frees an owned native object: at once on dispose; on finalization it goes to the discarded-objects hospice
        /// when there is an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::LightDistribution* pObj = m_pOwnedObject;
            if (pObj != null) {
                if (disposing) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::LightDistribution));
                } else if (global::Module1.get_mg_hospice() != null) {
                    global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.get_mg_hospice()), pObj);
                } else if (global::Module1.get_mg_hospiceUsable()) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::LightDistribution));
                }
                m_pOwnedObject = null;
            }
        }
    }

    internal partial class InitialIntensityProxy {
        /// <summary>
        /// Frees an owned native object: at once on dispose; on finalization it goes to the discarded-objects hospice
        /// when there is an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::InitialIntensity* pObj = m_pOwnedObject;
            if (pObj != null) {
                if (disposing) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::InitialIntensity));
                } else if (global::Module1.get_mg_hospice() != null) {
                    global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.get_mg_hospice()), pObj);
                } else if (global::Module1.get_mg_hospiceUsable()) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::InitialIntensity));
                }
                m_pOwnedObject = null;
            }
        }
    }

    internal partial class LightShapeProxy {
        /// <summary>
        /// Frees an owned native object: at once on dispose; on finalization it goes to the discarded-objects hospice
        /// when there is an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::LightShape* pObj = m_pOwnedObject;
            if (pObj != null) {
                if (disposing) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::LightShape));
                } else if (global::Module1.get_mg_hospice() != null) {
                    global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.get_mg_hospice()), pObj);
                } else if (global::Module1.get_mg_hospiceUsable()) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::LightShape));
                }
                m_pOwnedObject = null;
            }
        }
    }

    internal partial class InitialColorProxy {
        /// <summary>
        /// Frees an owned native object: at once on dispose; on finalization it goes to the discarded-objects hospice
        /// when there is an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::InitialColor* pObj = m_pOwnedObject;
            if (pObj != null) {
                if (disposing) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::InitialColor));
                } else if (global::Module1.get_mg_hospice() != null) {
                    global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.get_mg_hospice()), pObj);
                } else if (global::Module1.get_mg_hospiceUsable()) {
                    global::Module1.delete(pObj, (ulong)sizeof(global::InitialColor));
                }
                m_pOwnedObject = null;
            }
        }
    }
}

