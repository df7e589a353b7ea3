// Stand-in for the maker's copy of the XAML behaviors library: the action that plays a sound.
using System;
using System.Windows;
using System.Windows.Media;

namespace TelreTra.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction : TriggerAction
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            nameof(Source), typeof(Uri), typeof(PlaySoundAction));

        public Uri Source
        {
            get => (Uri)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        protected override void Invoke(object parameter)
        {
            if (Source == null)
                return;
            var player = new MediaPlayer();
            player.Open(Source);
            player.Play();
        }

        protected override Freezable CreateInstanceCore() => new PlaySoundAction();
    }
}
