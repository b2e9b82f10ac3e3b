/*
 * Fixed-size value types that mirror native memory layouts (8 or 16 bytes, one private long each)
 * and expose static pointer helpers that forward to Module1. The assign helpers ignore a null
 * target, while DestroyBox and InitializeDimension pass their pointer straight through;
 * ConstructBlock does nothing.
 */
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
#pragma warning disable 1591

namespace APIUnmanagedBoxes
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct UnmanagedBox
	{
		/// <summary>
		/// Copies the handle held in source into target by reinterpreting both as NativeGcHandle; a
		/// null target makes this a no-op, and source is passed on unchecked.
		/// </summary>
		[SpecialName]
		public unsafe static void AssignBoxFrom(UnmanagedBox* target, UnmanagedBox* source)
		{
			UnmanagedBox* ptr = target;
			bool flag = target != null;
			if (flag)
			{
				global::Module1.CopyGcHandleInternal((global::NativeGcHandle*)ptr, (global::NativeGcHandle*)source);
			}
		}

		[SpecialName]
		public unsafe static void DestroyBox(UnmanagedBox* box)
		{
			global::Module1.FreeGcHandleInternal((global::NativeGcHandle*)box);
		}

		private long handle;
	}
}

namespace NativeLayouts
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeBlock
	{
		[SpecialName]
		public unsafe static void ConstructBlock(NativeBlock* block)
		{
		}

		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct UnitDimension
{
	[SpecialName]
	public unsafe static void InitializeDimension(UnitDimension* dimension)
	{
		global::Module1.UnitDimensionConstruct(dimension);
	}

	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandle
{
	[SpecialName]
	public unsafe static void AssignFrom(NativeHandle* target, NativeHandle* source)
	{
		NativeHandle* ptr = target;
		bool flag = target != null;
		if (flag)
		{
			global::Module1.AssignNativeHandle(ptr, source);
		}
	}

	private long value;
}
