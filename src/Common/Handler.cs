/*
 * Intercepts terminal entries before they are sent: an entry that is exactly #TS, in any letter
 * case, runs Helper.CallEllelor and is marked handled. It also keeps a single dialog window in
 * static fields shared by every instance, and records that window's state in the process
 * environment variable "csWindow".
 */
using System.Text.RegularExpressions;
using Travelport.Smartpoint.Common;
using Travelport.Smartpoint.Helpers.UI;
using EvtaLin.Views;
using EvtaLin.ViewModels;
using System;
using System.Windows.Documents;
using EvtaLin.Properties;

namespace EvtaLin.Common
{
	internal class Handler
	{
		private const string Trigger = "#TS";
		/// <summary>
		/// Static, so all Handler instances share one window; null means none is open.
		/// </summary>
		private static ISmartDialogWindow spWindow = null;
		private static RetrievePNRView csWindow = null;

		public Handler()
		{
			this.Initialize();
		}

		public void HandleInputCommand(TerminalEventArgs e)
		{
			// The anchors require the whole entry to match, so "#ts" triggers but "#TS1" or " #TS"
			// do not.
			Regex rx = new Regex(@"^\#TS$", RegexOptions.IgnoreCase);
			Match matchTrigger = rx.Match(e.TerminalEntry);

			if (matchTrigger.Success) {
				Helper.CallEllelor();
				e.Handled = true;
			}
		}

		internal void HandleOutputCommand(TerminalEventArgs e)
		{
		}

		private void StartWindow()
		{
			// A second call brings the open window to the front instead of creating another.
			if (spWindow == null)
			{
				spWindow = UIHelper.Instance.CreateNewSmartDialogWindow("SIMPLE_TEMPLATE_VIEW");

				csWindow = new RetrievePNRView();

				csWindow.DataContext = new RetrievePNRViewModel();

				spWindow.Content = csWindow;
				spWindow.Width = csWindow.Width;
				spWindow.Height = csWindow.Height;
				spWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
				spWindow.Title = Resources.WINDOW_TITLE;
				// The Closed handler nulls both fields, which lets the next call build a fresh
				// window.
				spWindow.Closed += new EventHandler(SpWindow_Closed);

				System.Environment.SetEnvironmentVariable("csWindow", "Open");

				spWindow.Show();
			}
			else
			{
				spWindow.Activate();
			}
		}

		private void SpWindow_Closed(object sender, EventArgs e)
		{
			spWindow.Closed -= new EventHandler(SpWindow_Closed);

			csWindow = null;
			spWindow = null;

			System.Environment.SetEnvironmentVariable("csWindow", "Closed");
		}

		private Paragraph MakeFlowDocument()
		{
			FlowDocumentView view = new FlowDocumentView();
			view.DataContext = new FlowDocumentViewModel();
			return view;
		}

		private void Initialize()
		{
			// Runs from the constructor, so the variable reads "Never Opened" until a window first
			// opens.
			System.Environment.SetEnvironmentVariable("csWindow", "Never Opened");
		}
	}
}
