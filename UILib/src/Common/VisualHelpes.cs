/*
 * Offers visual-tree searches and a switch for a window's extended style. FindAncestor walks up
 * from an element and FindVisualChild searches down depth-first. SetWindowExTransparent rewrites
 * the extended style of the window hosting a visual through GetWindowLong and SetWindowLong.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace UILib.Common
{
    public static class VisualHelpes
    {
#pragma warning disable CA1707
        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int newStyle);
#pragma warning restore CA1707

        /// <summary>
        /// The start element counts as the first level and is returned if it is a T; a maxLevel of
        /// 10 checks it and up to nine parents, and 0 or less returns null.
        /// </summary>
        public static T FindAncestor<T>(DependencyObject child, int maxLevel = 10) where T : FrameworkElement
        {
            DependencyObject parent = child;

            while (parent != null && maxLevel > 0)
            {
                if (parent is T) return (T)parent;
                parent = VisualTreeHelper.GetParent(parent);
                maxLevel -= 1;
            }

            return null;
        }

        /// <summary>
        /// The root itself is never tested; each child is checked before its own descendants are
        /// searched, and the first match in that order wins.
        /// </summary>
        public static T FindVisualChild<T>(DependencyObject root) where T : DependencyObject
        {
            if (root == null) return null;
            int childCount = VisualTreeHelper.GetChildrenCount(root);
            for (int i = 0; i < childCount; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(root, i);
                T match = child as T;
                if (match != null)
                {
                    return match;
                }

                T resultSub = FindVisualChild<T>(child);
                if (resultSub != null) return resultSub;
            }

            return null;
        }

        public static void SetWindowExTransparent(Visual visual, bool transparent = true)
        {
            // A visual not shown in a window leaves everything unchanged.
            HwndSource hwnd = (HwndSource)PresentationSource.FromVisual(visual);

            if (hwnd != null)
            {
                int extendedStyle = GetWindowLong(hwnd.Handle, -20);
                if (transparent)
                {
                    // Setting adds two bits, but clearing removes only 0x20, so the other added
                    // bit stays set.
                    extendedStyle = extendedStyle | 0x80020;
                }
                else
                {
                    extendedStyle = extendedStyle & ~0x20;
                }

                SetWindowLong(hwnd.Handle, -20, extendedStyle);
            }
        }
    }
}
