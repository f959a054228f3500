using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace NwbcThemes
{
    /// <summary>
    /// Attached AnimatedSource property that plays the frames of an animated image, such as a GIF,
    /// on an Image. The value is a path relative to the active theme's assets folder, like
    /// ThemeImage.RelativeSource, so setting it again after a theme switch loads the new theme's file.
    /// </summary>
    public static class ImageBehavior
    {
        /// <summary>
        /// Time each frame is shown.
        /// </summary>
        private static readonly TimeSpan FrameDuration = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// The relative path of the animated image shown on an Image.
        /// </summary>
        public static readonly DependencyProperty AnimatedSourceProperty
             = DependencyProperty.RegisterAttached("AnimatedSource", typeof(string), typeof(ImageBehavior),
                       new PropertyMetadata(null, OnAnimatedSourcePropertyChanged));

        /// <summary>
        /// Gets the relative path of the animated image.
        /// </summary>
        /// <param name="image">The image</param>
        /// <returns>Relative path</returns>
        public static string GetAnimatedSource(Image image)
        {
            return (string)image.GetValue(AnimatedSourceProperty);
        }

        /// <summary>
        /// Sets the relative path of the animated image; null or empty stops the animation.
        /// </summary>
        /// <param name="image">The image</param>
        /// <param name="value">Relative path</param>
        public static void SetAnimatedSource(Image image, string value)
        {
            image.SetValue(AnimatedSourceProperty, value);
        }

        private static void OnAnimatedSourcePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            Image image = (Image)obj;
            string relativePath = (string)e.NewValue;

            if (string.IsNullOrEmpty(relativePath))
            {
                image.BeginAnimation(Image.SourceProperty, null);
                return;
            }

            BitmapDecoder decoder = BitmapDecoder.Create(ThemeImage.GetUriSourceFromRelativePath(relativePath),
                BitmapCreateOptions.None, BitmapCacheOption.OnLoad);

            ObjectAnimationUsingKeyFrames animation = new ObjectAnimationUsingKeyFrames();
            for (int i = 0; i < decoder.Frames.Count; i++)
            {
                animation.KeyFrames.Add(new DiscreteObjectKeyFrame(decoder.Frames[i], KeyTime.FromTimeSpan(TimeSpan.FromTicks(FrameDuration.Ticks * i))));
            }
            animation.Duration = TimeSpan.FromTicks(FrameDuration.Ticks * decoder.Frames.Count);
            animation.RepeatBehavior = RepeatBehavior.Forever;

            image.BeginAnimation(Image.SourceProperty, animation);
        }
    }
}
