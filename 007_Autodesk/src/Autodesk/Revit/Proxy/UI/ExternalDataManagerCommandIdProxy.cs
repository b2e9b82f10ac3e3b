/*
 * Identifies a data manager command by Guid. The GuidEnumProxy base builds the Guid from either a
 * string or a Guid value, and two static helpers compare ids by that value rather than by
 * reference.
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
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Threading;




namespace Autodesk.Revit.Proxy.UI
{
    
    /// <summary>
    /// Represents an ID for a data manager command.
    /// </summary>
    internal class ExternalDataManagerCommandIdProxy : Autodesk.Revit.Proxy.DB.GuidEnumProxy
    {
        
        
        unsafe internal ExternalDataManagerCommandIdProxy(string guidString) : base(guidString)
        {
        }
        
        unsafe internal ExternalDataManagerCommandIdProxy(global::System.Guid guid) : base(guid)
        {
        }
        
        /// <summary>
        /// Two nulls are equal, and a null and a non-null are not. Otherwise the Guids decide, so
        /// two separate instances built from the same Guid compare equal.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool op_Equality(ExternalDataManagerCommandIdProxy first, ExternalDataManagerCommandIdProxy second)
        {
            bool result;
            // The casts to object make these plain reference null checks, so the comparison cannot
            // call back into an equality operator.
            if (null == (object)first)
                result = null == (object)second;
            else if (null == (object)second)
                result = false;
            else
            {
                global::System.Guid local_guid;
                var guid = first.Guid;
                local_guid = (global::System.Guid)second.Guid;
                result = guid.Equals(local_guid);
            }
            return result;
        }
        
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool op_Inequality(ExternalDataManagerCommandIdProxy first, ExternalDataManagerCommandIdProxy second)
        {
            // Exact negation of op_Equality, so (null, null) gives false and (id, null) gives
            // true.
            return !op_Equality(first, second);
        }
    }
}
