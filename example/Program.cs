using System;
using System.Windows;
using System.Windows.Controls;
using Travelport.Smartpoint.Helpers.Core;
using Travelport.Smartpoint.Helpers.UI;
using Travelport.TravelData;
using Travelport.TravelData.Factory;

namespace EvtaLin.Example
{
	/// <summary>
	/// Plays the host's part on the SDK stand-in in stubs/: loads the plug-in, then types each
	/// line of standard input in the terminal and prints what the terminal holds.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Application application = new Application();
			application.Resources["CustomToolbarButton"] = new Style(typeof(Button));

			TerminalControl terminal = UIHelper.Instance.CurrentTEControl;
			if (args.Length >= 2)
			{
				BookingFile booking = new BookingFile { RecordLocator = args[0] };
				booking.Passengers.Add(new Passenger { LastName = args[1] });
				((GalileoDesktopFactory)terminal.Connection.CommunicationFactory).OpenBookingFile = booking;
			}

			new Plugin().Execute();
			CoreHelper.Instance.AnnounceReady();

			string line;
			while ((line = Console.ReadLine()) != null)
			{
				CoreHelper.Instance.TerminalCommunication.Enter(line);
				Console.WriteLine(terminal.Text);
			}
		}
	}
}
