/*
 * Holds one lazily created XamlResource for this assembly's Dialogs.xaml, built on first access to
 * its Value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Resources;
using UILib.Common;

namespace UILib.Dialogs
{
	internal class DialogTemplates
	{
		internal static Lazy<XamlResource> _shared = new Lazy<XamlResource>(() => new XamlResource("pack://application:,,,/UILib;component/Dialogs/Dialogs.xaml"));
	}
}
