/*
 * Declares the handler signature for events carrying PreferencePropertyChangedEventArgs.
 */
namespace BriraFen.Wohnbau.Utility
{
	public delegate void PreferencePropertyChanged(object sender, PreferencePropertyChangedEventArgs e);
}
