using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Formatted text: twenty-four bytes, freed with that size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct FormattedText
{
    private long value;
}

/// <summary>
/// A range of characters in a text: eight bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TextRange
{
    private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WeakProxyLink
{
    private long value;
}
