/*
 * Wraps platform calls against the current terminal window: reading the open booking file, writing
 * terminal text, sending host commands and showing popups. CallEllelor combines them, echoing the
 * record locator and first passenger's surname to the terminal and opening a web page built from
 * both.
 */
using System;
using System.Diagnostics;
using Travelport.Smartpoint.Helpers.Core;
using Travelport.Smartpoint.Helpers.UI;
using Travelport.TravelData;
using Travelport.TravelData.Factory;

namespace EvtaLin.Common
{
	internal static class Helper
	{
		public static GalileoDesktopFactory GetDesktopFactory()
		{
			// The as cast yields null rather than throwing when the factory is another type, and
			// GetBookingFile checks that null.
			return UIHelper.Instance.CurrentTEControl.Connection.CommunicationFactory as GalileoDesktopFactory;
		}

		public static BookingFile GetBookingFile()
		{
			BookingFile bf = null;
			GalileoDesktopFactory factory = GetDesktopFactory();
			if (factory != null)
			{
				bf = factory.RetrieveCurrentBookingFile();
			}
			return bf;
		}

		public static void SendTerminalOutput(string msg, bool addSOM = true)
		{
			UIHelper.Instance.AddMessageInTerminal(msg, UIHelper.Instance.CurrentTEControl, addSOM);
		}

		public static void SendTerminalCommand(string command, bool showInTE = true)
		{
			CoreHelper.Instance.SendHostCommand(command, UIHelper.Instance.CurrentTEControl, showInTE);
		}

		public static void ShowPopup(string msg, int seconds = 10)
		{
			UIHelper.Instance.ShowPopup(msg, seconds);
		}

		public static void CallEllelor()
		{
			BookingFile bf = GetBookingFile();
			string locator;
			string lastName;

			// Without a booking file or record locator, only a notice is written and no page
			// opens.
			if (bf == null || bf.RecordLocator == null)
			{
				SendTerminalOutput(System.Environment.NewLine + "ELLELOR: NO BOOKING FILE OPEN.");
				locator = "XXXXXX";
				lastName = "Doe";
			}
			else
			{
				locator = bf.RecordLocator;
				lastName = bf.Passengers[0].LastName;

				SendTerminalOutput(System.Environment.NewLine + "ELLELOR: STARTING FOR: " + locator + ", " + lastName);

				// Both values are percent-escaped so spaces or ampersands stay inside their
				// parameters, e.g. "O NEIL" becomes "O%20NEIL"; a null surname becomes empty.
				string uri = "https://www.ellelor.com/selection.php?locator=" + Uri.EscapeDataString(locator) + "&passenger_name=" + Uri.EscapeDataString(lastName ?? string.Empty);
				Process.Start(uri);
			}
		}
	}
}
