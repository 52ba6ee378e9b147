// Stand-in for the host application's SDK (see README.md): the plug-in's types, written from
// the plug-in's own calls; WPF elements derive from the real WPF classes.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Travelport.Smartpoint
{
	public class SmartParagraph : Paragraph
	{
	}
}

namespace Travelport.Smartpoint.Common
{
	[AttributeUsage(AttributeTargets.Class)]
	public class SmartPointPluginAttribute : Attribute
	{
		public string Developer { get; set; }
		public string Company { get; set; }
		public string Description { get; set; }
		public string Version { get; set; }
		public string Build { get; set; }
	}

	public abstract class HostPlugin
	{
		public abstract void Execute();
	}

	public class TerminalEventArgs : EventArgs
	{
		public string TerminalEntry { get; set; }
		public bool Handled { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ViewAttribute : Attribute
	{
		public Type ViewType { get; set; }
	}

	public interface ISmartDialogWindow
	{
		object Content { get; set; }
		double Width { get; set; }
		double Height { get; set; }
		WindowStartupLocation WindowStartupLocation { get; set; }
		string Title { get; set; }
		event EventHandler Closed;
		void Show();
		bool Activate();
	}
}

namespace Travelport.Smartpoint.Controls
{
	public class SmartCustomToolbarButton : Button
	{
		public object View { get; set; }
		public object ButtonContentDefault { get; set; }
		public object ButtonContentHover { get; set; }
		public object ButtonContentSelected { get; set; }
	}
}
