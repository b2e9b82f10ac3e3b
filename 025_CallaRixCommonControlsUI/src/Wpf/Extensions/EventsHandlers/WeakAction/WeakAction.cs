namespace CallaRix.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that keeps no strong hold on its target; tabs take it for adding and removing tabs.
    /// </summary>
    public class WeakAction<T>
    {
    }

    /// <summary>
    /// A function that keeps no strong hold on its target.
    /// </summary>
    public class WeakFunc<TResult>
    {
    }
}
