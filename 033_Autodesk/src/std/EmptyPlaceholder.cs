/*
 * Native struct with no fields; MoveAssign does nothing, since there is no state to move.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
namespace std;

[NativeCppClass]
internal struct EmptyPlaceholder
{
  [SpecialName]
  public static unsafe void MoveAssign([In] EmptyPlaceholder* A_0, [In] EmptyPlaceholder* A_1)
  {
  }
}
