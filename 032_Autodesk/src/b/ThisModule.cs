namespace b
{
	/// <summary>
	/// Marks this module: its type's module is the one whose metadata tokens are resolved.
	/// </summary>
	internal class ThisModule
	{
	}
}
