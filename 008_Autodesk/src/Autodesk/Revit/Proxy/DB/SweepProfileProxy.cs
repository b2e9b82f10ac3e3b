/*
 * Defines two sweep profile kinds on a common base. One is built from curve loops; the other is a
 * family symbol placed with x and y offsets, an angle and a flip flag. Each Profile setter
 * validates its value, but both constructors store their arguments unchecked, so a value the
 * setter would refuse can still enter at construction.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal class SweepProfileProxy : APIObjectProxy
	{
		internal unsafe SweepProfileProxy()
			: base(0L)
		{
		}
	}
	internal class CurveLoopsProfileProxy : SweepProfileProxy
	{
		private CurveArrArrayProxy m_profile;

		public CurveArrArrayProxy Profile
		{
			get
			{
				return m_profile;
			}
			set
			{
				// A loop set with any helical curve is refused, and the previous profile is kept.
				if (!GeomUtilAPIUtility.hasNoHelicalCurves(value))
				{
					throw new Exceptions.ArgumentExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APISweepProfileProxy.cpp", 42, "Autodesk::Revit::Proxy::DB::CurveLoopsProfileProxy::Profile::set"), "The input curveArray contains at least one helical curve and is not supported for this operation.", "curveLoops");
				}
				m_profile = value;
			}
		}

		/// <summary>
		/// Implicitly runs the parameterless SweepProfileProxy constructor, which passes 0L to
		/// APIObjectProxy.
		/// </summary>
		internal CurveLoopsProfileProxy(CurveArrArrayProxy curveLoops)
		{
			m_profile = curveLoops;
		}
	}
	internal class FamilySymbolProfileProxy : SweepProfileProxy
	{
		private FamilySymbolProxy m_profile;

		private double m_xOffset;

		private double m_yOffset;

		private double m_angle;

		private bool m_isFlipped;

		public FamilySymbolProxy Profile
		{
			get
			{
				return m_profile;
			}
			set
			{
				if (value == null)
				{
					throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APISweepProfileProxy.cpp", 71, "Autodesk::Revit::Proxy::DB::FamilySymbolProfileProxy::Profile::set"), "familySymbol");
				}
				// Reads the category id through the symbol's family; an id other than -2003000 is
				// refused, and the exception text names the required category.
				if (value.Family.FamilyCategory.Id.Value != -2003000L)
				{
					throw new Exceptions.ArgumentExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APISweepProfileProxy.cpp", 73, "Autodesk::Revit::Proxy::DB::FamilySymbolProfileProxy::Profile::set"), "The category is not BuiltInCategory::OST_ProfileFamilies", "familySymbol");
				}
				m_profile = value;
			}
		}

		public double XOffset
		{
			get
			{
				return m_xOffset;
			}
			// Like YOffset and Angle, accepts any double, NaN included.
			set
			{
				m_xOffset = value;
			}
		}

		public double YOffset
		{
			get
			{
				return m_yOffset;
			}
			set
			{
				m_yOffset = value;
			}
		}

		public double Angle
		{
			get
			{
				return m_angle;
			}
			set
			{
				m_angle = value;
			}
		}

		public bool IsFlipped
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return m_isFlipped;
			}
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				m_isFlipped = value;
			}
		}

		/// <summary>
		/// Also runs the base constructor implicitly, and applies neither the null check nor the
		/// category check.
		/// </summary>
		internal FamilySymbolProfileProxy(FamilySymbolProxy familySymbol, double xOffset, double yOffset, double angle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isFlipped)
		{
			m_profile = familySymbol;
			m_xOffset = xOffset;
			m_yOffset = yOffset;
			m_angle = angle;
			m_isFlipped = isFlipped;
		}
	}
}
