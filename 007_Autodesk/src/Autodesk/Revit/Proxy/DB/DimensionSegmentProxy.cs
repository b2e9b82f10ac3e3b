using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionSegmentProxy : APIObjectProxy
    {
        #region Fields

        /// <summary>
        /// A segment is identified by its document, its dimension id and its index within that
        /// dimension.
        /// </summary>
        private unsafe global::ADocument* m_pADocument;
        private unsafe global::ElementId* m_pDimensionId;
        private int m_SegmentIndex;

        #endregion

        #region Properties

        /// <summary>
        /// Sets the prefix text field of this dimension segment.
        /// </summary>
        public string Prefix
        {
            set
            {
                setTextOverrideField(DimensionSegmentTextFieldProxy.PrefixField, value);
            }
        }

        /// <summary>
        /// Sets the suffix text field of this dimension segment.
        /// </summary>
        public string Suffix
        {
            set
            {
                setTextOverrideField(DimensionSegmentTextFieldProxy.SuffixField, value);
            }
        }

        /// <summary>
        /// Sets the text field above the value of this dimension segment.
        /// </summary>
        public string Above
        {
            set
            {
                setTextOverrideField(DimensionSegmentTextFieldProxy.AboveField, value);
            }
        }

        /// <summary>
        /// Sets the text field below the value of this dimension segment.
        /// </summary>
        public string Below
        {
            set
            {
                setTextOverrideField(DimensionSegmentTextFieldProxy.BelowField, value);
            }
        }

        /// <summary>
        /// Sets the text that replaces the value of this dimension segment.
        /// </summary>
        public string ValueOverride
        {
            set
            {
                setTextOverrideField(DimensionSegmentTextFieldProxy.ValueOverrideField, value);
            }
        }

        #endregion

        #region Destructor

        /// <summary>
        /// Releases all unmanaged resources held by this wrapper.
        /// </summary>
        public override unsafe void ReleaseUnmanagedResources()
        {
            // Frees the dimension id and nulls the field so a repeated release does not free it
            // twice. This runs before the base release.
            Module1.delete((void*)m_pDimensionId);
            m_pDimensionId = null;

            base.ReleaseUnmanagedResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true if the text of this dimension segment may be adjusted in the dimension.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsTextPositionAdjustable()
        {
            // The dimension can be missing; in that case the result is false rather than an error.
            global::Dimension* qDim = getDimension();
            if (qDim != null)
            {
                bool retVal = Module1.IsDimensionTextPositionAdjustable(qDim);
                GC.KeepAlive(this);
                return retVal;
            }

            GC.KeepAlive(this);
            return false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the ADocument* for this object.
        /// </summary>
        unsafe internal global::ADocument* getADocument()
    {
            return m_pADocument;
        }

        /// <summary>
        /// Sets a dimension segment's alphanumeric fields to use the specified values.
        /// This will remove all potential strings from being generated in the text fields.
        /// </summary>
        /// <param name="field">Which segment text field you would like to modify.</param>
        /// <param name="text">The string to use in the appropriate segment fields.</param>
        unsafe internal void setTextOverrideField(DimensionSegmentTextFieldProxy field, string text)
        {
            // Resolves the dimension and index at call time and passes them with the document to
            // the static overload.
            global::Dimension* myDim = getDimension();
            int wSegIndex = m_SegmentIndex;

            setTextOverrideField(getADocument(), myDim, wSegIndex, field, text);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
