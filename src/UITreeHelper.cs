/*
 * Searches the WPF visual tree downward for a descendant by name and type or by type alone, and
 * upward for the nearest ancestor of a type. Downward searches are depth-first, checking each
 * child before descending into it, and return null when nothing matches. Find and the one-argument
 * First are shortcut extension methods.
 */
using System.Windows;
using System.Windows.Media;

namespace CoTime
{
    public static class UITreeHelper {

		/// <summary>
		/// The first match in depth-first order wins; children that aren't FrameworkElements are
		/// skipped along with their whole subtrees.
		/// </summary>
		public static T FindChildByName<T> (FrameworkElement parent, string name) where T : FrameworkElement
		{
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++) {
				var child = VisualTreeHelper.GetChild(parent, i) as FrameworkElement;
				// The two-argument string.Equals compares ordinally, so the name match is
				// case-sensitive.
				if (child != null && child is T && string.Equals(name, child.Name))
					return (T)child;

				T ret = child != null ? FindChildByName<T>(child, name) : null;
				if (ret != null) return ret;
			}
			return null;
		}
		
		public static T Find<T> (this FrameworkElement parent, string name) where T : FrameworkElement
		{
			return FindChildByName<T>(parent, name);
		}

		public static T First<T> (this FrameworkElement parent) where T : FrameworkElement
		{
			// Without includeChildren only direct children are checked.
			return First<T> (parent, false);
		}
		
		public static T First<T> (this FrameworkElement parent, bool includeChildren) where T : FrameworkElement
		{
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++) {
				var child = VisualTreeHelper.GetChild(parent, i) as FrameworkElement;
				if (child != null && child is T)
					return (T)child;
				if (includeChildren && child != null) {
					T ret = First<T> (child, includeChildren);
					if (ret != null) return ret;
				}
			}
			return null;			
		}
		
		/// <summary>
		/// Starts with current itself, so an element already of type T returns itself; reaching the
		/// root without a match gives null.
		/// </summary>
		public static T FindAnchestor<T> (this DependencyObject current) where T : DependencyObject
		{
			do // find the first object up the tree, starting with current, which is of type T
			{ 
				if (current is T)
				{ 
					return (T)current;
				}
				current = VisualTreeHelper.GetParent (current); 
			}
			while (current != null);
			
			return null;
		}
	}
}
