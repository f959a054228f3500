/*
 * WPF Image whose picture is named by a path relative to the active theme's asset folder, reloaded
 * when the theme changes. Each instance adds a weak reference to a static list at construction, so
 * the list does not keep images alive. SwitchTheme recomputes the static base URIs through
 * UpdateBase, then walks that list, drops collected entries and reloads live images that have a
 * RelativeSource. The static helpers resolve paths against whichever theme UpdateBase last
 * selected, and GetSourceFromRelativePath falls back to the default theme's folder when loading
 * fails.
 */
using com.sap.nw.nwbc.config;
using com.sap.nw.nwbc.util;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace NwbcThemes
{
    public class ThemeImage: Image
    {
        /// <summary>
        /// Starts empty, so the first SwitchTheme call always proceeds, even when it names the
        /// default theme the static constructor already selected.
        /// </summary>
        private static string _previousThemename = "";

        private static readonly LinkedList<WeakReference> __AllThemeImagesInUse = new LinkedList<WeakReference>();

        /// <summary>
        /// DefaultBase is built from this value once, during type initialization.
        /// </summary>
        public static String DefaultTheme = com.sap.nw.nwbc.config.CfgUtil.AppsInLightMode() ? "MorningHorizon" : "EveningHorizon";

        private static readonly Uri DefaultBase = new Uri("pack://application:,,,/NwbcThemes;component/" + DefaultTheme + "/assets/");

        /// <summary>
        /// Current theme bases, replaced together by UpdateBase. Base is absolute; the other two
        /// are relative URIs for callers that need them.
        /// </summary>
        private static Uri Base;
        private static Uri RelativeBase;
        private static Uri ThemeRoot;

        /// <summary>
        /// Defaults to "", which the change callback treats as leaving Source alone.
        /// </summary>
        public static readonly DependencyProperty RelativeSourceProperty
             = DependencyProperty.Register("RelativeSource", typeof(string), typeof(ThemeImage),
                       new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender |
                           FrameworkPropertyMetadataOptions.Inherits, OnRelativeSourcePropertyChanged));

        static ThemeImage()
        {
            UpdateBase(DefaultTheme);
        }

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning no automation peer keeps these images out of the UI Automation tree.
            return null;
        }

        /// <summary>
        /// Switch the theme according the the given theme.
        /// </summary>
        /// <param name="newThemeName">New theme name</param>
        internal static void SwitchTheme(string newThemeName)
        {
            if (_previousThemename.Equals(newThemeName))
            {
                return;
            }

            _previousThemename = newThemeName;

            // Captured before UpdateBase so the old prefix can be stripped from the URIs of images
            // already loaded.
            Uri oldBase = Base;

            UpdateBase(newThemeName);

            // Iterates over a copy because dead entries are removed from the real list inside the
            // loop, which would otherwise break the enumeration.
            foreach (WeakReference reference in new LinkedList< WeakReference >(__AllThemeImagesInUse))
            {
                ThemeImage image = null;

                // The target can be collected right after IsAlive is checked; the as-cast then
                // gives null, which is handled like any collected image.
                if (reference.IsAlive)
                    image = reference.Target as ThemeImage;

                if (image == null)
                {
                    __AllThemeImagesInUse.Remove(reference);
                    continue;
                }

                // Images without a RelativeSource are skipped, even if their Source points into
                // the old theme's folder.
                if (image.RelativeSource != null && !image.RelativeSource.Equals(string.Empty))
                {
                    //Refresh the bound RelativeSource property.
                    if (image is WcIconImage)
                    {
                        // For a WcIconImage the RelativeSource binding is pushed to the target
                        // again, so its value is re-read from the binding source.
                        BindingExpression be = BindingOperations.GetBindingExpression(image, ThemeImage.RelativeSourceProperty);
                        if (be != null)
                        {
                            be.UpdateTarget();
                        }
                    }

                   
                    string animatedSource = ImageBehavior.GetAnimatedSource(image);

                    // The animated source is cleared and then set again with the same path, so it
                    // is assigned afresh under the new theme.
                    if (animatedSource != null && !animatedSource.Equals(string.Empty))
                    {
                        //For animated source
                        ImageBehavior.SetAnimatedSource(image, null);
                        try
                        {
                            ImageBehavior.SetAnimatedSource(image, animatedSource);
                        }
                        catch (Exception ex)
                        {
                            // An image missing in both themes must not stop the other images.
                            DebugUtil.IgnoreException(ex, "");
                        }
                    }
                    else
                    {
                        //For normal image source
                        BitmapImage bitmapSource = image.Source as BitmapImage;

                        if (bitmapSource != null)
                        {
                            string url = bitmapSource.UriSource.AbsoluteUri;

                            // Only sources under the old Base are remapped:
                            // ".../OldTheme/assets/icons/a.png" yields "icons/a.png", which is
                            // reloaded under the new Base. A source from the DefaultBase fallback
                            // matches only when the old theme was the default one.
                            if (url.StartsWith(oldBase.AbsoluteUri))
                            {
                                string relativeSource = url.Substring(oldBase.AbsoluteUri.Length);
                                try
                                {
                                    image.Source = GetSourceFromRelativePath(relativeSource);
                                }
                                catch (Exception ex)
                                {
                                    // An image missing in both themes must not stop the other images.
                                    DebugUtil.IgnoreException(ex, "");
                                }
                            }
                        }
                    }
                }
            }
        }

        public ThemeImage()
        {
            //Record the image
            __AllThemeImagesInUse.AddFirst(new WeakReference(this));
        }

        private static void UpdateBase(string newTheme)
        {
            // Each URI ends in '/', which matters: new Uri(Base, "icons/a.png") appends the path,
            // whereas a base without the slash would have its last segment replaced.
            Base = new Uri("pack://application:,,,/NwbcThemes;component/" + newTheme + "/assets/");
            RelativeBase = new Uri("/NwbcThemes;component/" + newTheme + "/assets/", UriKind.Relative);
            ThemeRoot = new Uri("/NwbcThemes;component/" + newTheme + "/", UriKind.Relative);
        }

        public static Uri GetThemeBase()
        {
            return Base;
        }

        /// <summary>
        /// Gets image source from relative path.
        /// </summary>
        /// <param name="relativePath">Source's relative path</param>
        /// <returns>Source</returns>
        public static BitmapSource GetSourceFromRelativePath(string relativePath)
        {
            // Input that fails IsSet gives null, not the folder URI itself.
            if (!relativePath.IsSet())
            {
                return null;
            }

            // Resolved against Base, so a path that starts with '/' resolves from the package root
            // rather than from the theme folder.
            Uri source = new Uri(Base, relativePath);
            try
            {
                BitmapImage bmpSource = new BitmapImage();
                bmpSource.BeginInit();
                bmpSource.UriSource = source;
                bmpSource.EndInit();
                // Freezing makes the bitmap immutable and usable from other threads.
                bmpSource.Freeze();
                return bmpSource;
            }
            catch (System.Exception ex)
            {
                // A failure for a non-default theme is logged as a warning, and one within the
                // default theme as an exception; they are told apart by the default theme's name
                // appearing as a path segment.
                if (!source.AbsoluteUri.Contains("/" + DefaultTheme + "/"))
                {
                    com.sap.nw.nwbc.util.trace.Log.Warn("No themed imaged for: " + source + " : " + ex.Message);
                }
                else
                {
                    com.sap.nw.nwbc.util.trace.Log.LogException(ex, "Failed to load image from resources: " + source);
                }
                // On failure this falls back to the default theme's asset. That fallback is not
                // guarded, so it may fail on its own; SwitchTheme catches that per image.
                return new BitmapImage(new Uri(DefaultBase, relativePath));
            }
        }

        /// <summary>
        /// Gets image source's Uri from relative path.
        /// </summary>
        /// <param name="relativePath">Source's relative path</param>
        /// <returns>Uri</returns>
        public static Uri GetUriSourceFromRelativePath(string relativePath)
        {
            if (!relativePath.IsSet())
            {
                return null;
            }
            // Same resolution as GetSourceFromRelativePath, but without loading and without the
            // default-theme fallback.
            return new Uri(Base, relativePath);
        }

        /// <summary>
        /// Gets image source's relative Uri from relative path.
        /// </summary>
        /// <param name="relativePath">Source's relative path</param>
        /// <returns>Relative Uri</returns>
        public static Uri GetRelativeUriSourceFromRelativePath(string relativePath)
        {
            if (!relativePath.IsSet())
            {
                return null;
            }
            // Built by string concatenation, not URI resolution, so "icons/a.png" becomes
            // "/NwbcThemes;component/<theme>/assets/icons/a.png" and any dot segments stay as
            // written.
            return new Uri(RelativeBase.OriginalString + relativePath, UriKind.Relative);
        }

        /// <summary> Gets a relative Uri from theme images folders based on active theme. </summary>
        /// <param name="relativePath">Source's relative path</param>
        /// <returns>relativeUri</returns>
        public static Uri GetThemeRootUriSourceFromRelativePath(string relativePath)
        {
            if (!relativePath.IsSet())
            {
                return null;
            }
            // Same as the previous method, but rooted at the theme folder rather than its assets
            // subfolder.
            return new Uri(ThemeRoot.OriginalString + relativePath, UriKind.Relative);
        }

        public string RelativeSource
        {
            get { return (string)GetValue(RelativeSourceProperty); }
            set { SetValue(RelativeSourceProperty, value); }
        }


        private static void OnRelativeSourcePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                ThemeImage image = (ThemeImage)obj;
                
                // null clears the image, "" keeps the current Source, and any other path is loaded
                // through GetSourceFromRelativePath. Exceptions, including a failed fallback load,
                // are caught and passed to DebugUtil.IgnoreException.
                if (e.NewValue == null)
                {
                    image.Source = null;
                    return;
                }
                else if (((string)e.NewValue).Equals(string.Empty))
                {
                    return;
                }

            
                image.Source = GetSourceFromRelativePath((string)e.NewValue);
            }
            catch (Exception ex)
            {
                DebugUtil.IgnoreException(ex, "");
            }
        }
    }
}
