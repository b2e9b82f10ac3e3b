/*
 * Holds the inputs for placing one family instance: a symbol plus whichever of location, curve,
 * level, host, face, reference direction or adaptive points the chosen constructor fills, with a
 * structural type. Each of the nine constructors stamps m_ctorIndex with its own number from 1 to
 * 9, and fields it skips keep their default null. Only the face-based and adaptive-point
 * constructors check their arguments; the rest store whatever they get, null included. Axis and
 * RotateAngle stay open after construction, and only RotateAngle validates its value.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.Creation
{
	internal class FamilyInstanceCreationDataProxy
	{
		internal XYZProxy m_location;

		internal FamilySymbolProxy m_symbol;

		internal DB.Structure.StructuralTypeProxy m_structuralType;

		internal CurveProxy m_curve;

		internal LevelProxy m_level;

		internal ElementProxy m_host;

		internal XYZProxy m_referenceDirection;

		internal FaceProxy m_face;

		/// <summary>
		/// Holds the caller's list itself, not a copy, so later changes to that list show through
		/// here; only the adaptive-point constructor sets it.
		/// </summary>
		internal IList<XYZProxy> m_adaptivePoints;

		/// <summary>
		/// Records which constructor ran and so which fields carry input: 1 is location, symbol and
		/// type; 2 curve and level; 3 location and level; 4 location and host; 5 location, host and
		/// level; 6 adds a reference direction; 7 face, point and direction; 8 face and line; 9
		/// adaptive points.
		/// </summary>
		internal int m_ctorIndex;

		/// <summary>
		/// Set only through Axis; each constructor leaves it null.
		/// </summary>
		private LineProxy m_axis;

		private double m_rotateAngle;

		public LineProxy Axis
		{
			get
			{
				return m_axis;
			}
			set
			{
				m_axis = value;
			}
		}

		public double RotateAngle
		{
			get
			{
				return m_rotateAngle;
			}
			set
			{
				// _finite returns 0 for NaN and both infinities, so double.NaN or
				// double.PositiveInfinity throws and keeps the old angle, while 1.5708 is stored.
				if (Module1._finite(value) == 0)
				{
					throw new Exceptions.ArgumentExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 152, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::RotateAngle::set"), "Value is not a finite number.", "value");
				}
				m_rotateAngle = value;
			}
		}

		/// <summary>
		/// Fields are assigned before the checks run; a null symbol or null list throws, while an
		/// empty list passes. m_referenceDirection and m_face are never set here and stay null.
		/// </summary>
		public FamilyInstanceCreationDataProxy(FamilySymbolProxy symbol, IList<XYZProxy> adaptivePoints)
		{
			m_location = null;
			m_symbol = symbol;
			m_structuralType = DB.Structure.StructuralTypeProxy.NonStructural;
			m_curve = null;
			m_level = null;
			m_host = null;
			m_adaptivePoints = adaptivePoints;
			m_ctorIndex = 9;
			m_axis = null;
			m_rotateAngle = 0.0;
			if (symbol == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 135, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "symbol");
			}
			if (m_adaptivePoints == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 137, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "adaptivePoints");
			}
		}

		/// <summary>
		/// Places by face and line: the line goes into m_curve, the same field constructor 2 fills
		/// with any curve.
		/// </summary>
		public FamilyInstanceCreationDataProxy(FaceProxy face, LineProxy position, FamilySymbolProxy symbol)
		{
			m_location = null;
			m_symbol = symbol;
			m_structuralType = DB.Structure.StructuralTypeProxy.NonStructural;
			m_curve = position;
			m_level = null;
			m_host = null;
			m_referenceDirection = null;
			m_face = face;
			m_ctorIndex = 8;
			m_axis = null;
			m_rotateAngle = 0.0;
			if (face == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 116, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "face");
			}
			if (position == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 118, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "position");
			}
			if (symbol == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 120, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "symbol");
			}
			// Tested only after face is known non-null, so reading face.Reference cannot hit a
			// null face; a face without a Reference throws the argument kind, not the null kind.
			if (face.Reference == null)
			{
				throw new Exceptions.ArgumentExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 122, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "The Reference of the input face is null.  If the face was obtained from Element.Geometry, make sure to turn on the option 'ComputeReferences'.", "face");
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Checks run in the order face, location, referenceDirection, symbol, then the face
		/// Reference, and the first one that fails decides the exception.
		/// </summary>
		public FamilyInstanceCreationDataProxy(FaceProxy face, XYZProxy location, XYZProxy referenceDirection, FamilySymbolProxy symbol)
		{
			m_location = location;
			m_symbol = symbol;
			m_structuralType = DB.Structure.StructuralTypeProxy.NonStructural;
			m_curve = null;
			m_level = null;
			m_host = null;
			m_referenceDirection = referenceDirection;
			m_face = face;
			m_ctorIndex = 7;
			m_axis = null;
			m_rotateAngle = 0.0;
			if (face == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 87, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "face");
			}
			if (location == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 89, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "location");
			}
			if (referenceDirection == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 91, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "direction");
			}
			if (symbol == null)
			{
				throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 93, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "symbol");
			}
			if (face.Reference == null)
			{
				throw new Exceptions.ArgumentExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp", 95, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy"), "The Reference of the input face is null.  If the face was obtained from Element.Geometry, make sure to turn on the option 'ComputeReferences'.", "face");
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Constructors 6 down to 1 validate nothing, so null arguments are stored as they are;
		/// fields they skip, such as m_face and m_adaptivePoints, keep the default null.
		/// </summary>
		public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, XYZProxy referenceDirection, ElementProxy host, DB.Structure.StructuralTypeProxy structuralType)
		{
			m_location = location;
			m_symbol = symbol;
			m_structuralType = structuralType;
			m_host = host;
			m_referenceDirection = referenceDirection;
			m_ctorIndex = 6;
			m_rotateAngle = 0.0;
		}

		/// <summary>
		/// Takes both host and level; constructors 4 and 3 each take one of the two.
		/// </summary>
		public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, ElementProxy host, LevelProxy level, DB.Structure.StructuralTypeProxy structuralType)
		{
			m_location = location;
			m_symbol = symbol;
			m_structuralType = structuralType;
			m_level = level;
			m_host = host;
			m_ctorIndex = 5;
			m_rotateAngle = 0.0;
		}

		public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, ElementProxy host, DB.Structure.StructuralTypeProxy structuralType)
		{
			m_location = location;
			m_symbol = symbol;
			m_structuralType = structuralType;
			m_host = host;
			m_ctorIndex = 4;
			m_rotateAngle = 0.0;
		}

		public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, LevelProxy level, DB.Structure.StructuralTypeProxy structuralType)
		{
			m_location = location;
			m_symbol = symbol;
			m_structuralType = structuralType;
			m_level = level;
			m_ctorIndex = 3;
			m_rotateAngle = 0.0;
		}

		/// <summary>
		/// The only unchecked constructor that takes a curve instead of a point, so m_location
		/// stays null.
		/// </summary>
		public FamilyInstanceCreationDataProxy(CurveProxy curve, FamilySymbolProxy symbol, LevelProxy level, DB.Structure.StructuralTypeProxy structuralType)
		{
			m_symbol = symbol;
			m_structuralType = structuralType;
			m_curve = curve;
			m_level = level;
			m_ctorIndex = 2;
			m_rotateAngle = 0.0;
		}

		/// <summary>
		/// The smallest input set, location, symbol and structural type, with level, host and curve
		/// left null.
		/// </summary>
		public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, DB.Structure.StructuralTypeProxy structuralType)
		{
			m_location = location;
			m_symbol = symbol;
			m_structuralType = structuralType;
			m_ctorIndex = 1;
			m_rotateAngle = 0.0;
		}
	}
}
