// Stand-in for the host application's SDK (see README.md): the host's terminal, toolbars and
// dialogs, written from the plug-in's own calls. Creating the helpers creates no WPF object.
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using Travelport.Smartpoint.Common;
using Travelport.Smartpoint.Helpers.UI;
using Travelport.TravelData.Factory;

namespace Travelport.Smartpoint.Helpers.UI
{
	public class TerminalConnection
	{
		public object CommunicationFactory { get; set; } = new GalileoDesktopFactory();
	}

	/// <summary>
	/// A terminal: what is written to it stands in Text.
	/// </summary>
	public class TerminalControl
	{
		public TerminalConnection Connection { get; } = new TerminalConnection();
		public StringBuilder Text { get; } = new StringBuilder();
	}

	/// <summary>
	/// The terminal window's toolbars; their buttons are held as plain objects.
	/// </summary>
	public class SmartTerminalWindow
	{
		public List<object> CustomToolbar { get; } = new List<object>();
		public List<object> DraggableToolbar { get; } = new List<object>();
	}

	public class SmartDialogWindow : Window, ISmartDialogWindow
	{
	}

	public class UIHelper
	{
		/// <summary>
		/// Marks the start of the next entry in the terminal.
		/// </summary>
		public const string StartOfMessage = ">";

		public static UIHelper Instance { get; } = new UIHelper();

		public TerminalControl CurrentTEControl { get; } = new TerminalControl();
		public SmartTerminalWindow CurrentSmartTerminalWindow { get; } = new SmartTerminalWindow();

		public ISmartDialogWindow CreateNewSmartDialogWindow(string name)
		{
			return new SmartDialogWindow { Name = name };
		}

		public void AddMessageInTerminal(string message, TerminalControl terminal, bool addSOM)
		{
			terminal.Text.AppendLine(message);
			if (addSOM)
			{
				terminal.Text.Append(StartOfMessage);
			}
		}

		public void ShowPopup(string message, int seconds)
		{
			AddMessageInTerminal(message, CurrentTEControl, false);
		}

		public void AddButtonToDraggableToolbar(SmartTerminalWindow window, object button, bool insertFirst)
		{
			window.DraggableToolbar.Insert(insertFirst ? 0 : window.DraggableToolbar.Count, button);
		}
	}
}

namespace Travelport.Smartpoint.Helpers.Core
{
	public class CoreHelperEventArgs : EventArgs
	{
	}

	public class TerminalCommunication
	{
		public event EventHandler<TerminalEventArgs> OnTerminalPreSend;
		public event EventHandler<TerminalEventArgs> OnTerminalPreResponse;

		/// <summary>
		/// The host's part: an entry typed in the current terminal goes to the host unless a
		/// handler of OnTerminalPreSend consumes it.
		/// </summary>
		public void Enter(string entry)
		{
			TerminalEventArgs e = new TerminalEventArgs { TerminalEntry = entry };
			OnTerminalPreSend?.Invoke(this, e);
			if (!e.Handled)
			{
				CoreHelper.Instance.SendHostCommand(entry, UIHelper.Instance.CurrentTEControl, false);
			}
		}
	}

	public class CoreHelper
	{
		public static CoreHelper Instance { get; } = new CoreHelper();

		public event EventHandler<CoreHelperEventArgs> OnSmartpointReady;
		public TerminalCommunication TerminalCommunication { get; } = new TerminalCommunication();

		/// <summary>
		/// The commands sent to the host, oldest first.
		/// </summary>
		public List<string> SentToHost { get; } = new List<string>();

		/// <summary>
		/// The host's part: tells the plug-ins that the host is ready.
		/// </summary>
		public void AnnounceReady()
		{
			OnSmartpointReady?.Invoke(this, new CoreHelperEventArgs());
		}

		public void SendHostCommand(string command, TerminalControl terminal, bool showInTE)
		{
			SentToHost.Add(command);
			if (showInTE)
			{
				UIHelper.Instance.AddMessageInTerminal(command, terminal, false);
			}
		}
	}
}
