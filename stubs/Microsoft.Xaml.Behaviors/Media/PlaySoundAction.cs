// Stand-in for the outside XAML behaviours library: the sound-playing trigger action, as the preloader creates it.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
