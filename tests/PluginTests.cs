using System.ComponentModel;
using EvtaLin.Common;
using EvtaLin.ViewModels;
using Travelport.Smartpoint.Common;
using Travelport.Smartpoint.Helpers.Core;
using Travelport.Smartpoint.Helpers.UI;
using Travelport.TravelData;
using Travelport.TravelData.Factory;
using Xunit;

namespace EvtaLin.Tests
{
	// One class, so xunit runs these one at a time against the stand-in's shared singletons.
	public class PluginTests
	{
		private readonly TerminalControl terminal = UIHelper.Instance.CurrentTEControl;
		private readonly GalileoDesktopFactory host;

		public PluginTests()
		{
			terminal.Text.Clear();
			CoreHelper.Instance.SentToHost.Clear();
			host = (GalileoDesktopFactory)terminal.Connection.CommunicationFactory;
			host.OpenBookingFile = null;
		}

		[Fact]
		public void BareTriggerIsConsumedAndRunsEllelor()
		{
			Handler handler = new Handler();
			TerminalEventArgs bare = new TerminalEventArgs { TerminalEntry = "#ts" };
			handler.HandleInputCommand(bare);
			Assert.True(bare.Handled);
			Assert.Contains("ELLELOR: NO BOOKING FILE OPEN.", terminal.Text.ToString());

			// Cleared so the next assertion proves the unconsumed entry wrote nothing to the
			// terminal.
			terminal.Text.Clear();
			TerminalEventArgs withText = new TerminalEventArgs { TerminalEntry = "#TS ABC" };
			handler.HandleInputCommand(withText);
			Assert.False(withText.Handled);
			Assert.Equal("", terminal.Text.ToString());
		}

		[Fact]
		public void EllelorOpensTheServicesPageForTheOpenBooking()
		{
			BookingFile booking = new BookingFile { RecordLocator = "ABC123" };
			booking.Passengers.Add(new Passenger { LastName = "O'NEIL SMITH" });
			booking.Passengers.Add(new Passenger { LastName = "JONES" });
			host.OpenBookingFile = booking;

			// On .NET, Process.Start(string) uses no shell, so handing on the address throws naming it.
			Win32Exception handOff = Assert.Throws<Win32Exception>(() => Helper.CallEllelor());
			Assert.Contains("ELLELOR: STARTING FOR: ABC123, O'NEIL SMITH", terminal.Text.ToString());
			// Only the first passenger goes into the address: the apostrophe becomes %27, the
			// space %20, and the quote closes before JONES.
			Assert.Contains("'https://www.ellelor.com/selection.php?locator=ABC123&passenger_name=O%27NEIL%20SMITH'", handOff.Message);
		}

		[Fact]
		public void RetrieveSendsTheLocatorToTheHost()
		{
			RetrievePNRViewModel viewModel = new RetrievePNRViewModel();
			// No locator is set yet, so the command cannot run.
			Assert.False(viewModel.RetrieveCommand.CanExecute(null));

			viewModel.Locator = "XYZ789";
			Assert.True(viewModel.RetrieveCommand.CanExecute(null));
			viewModel.RetrieveCommand.Execute(null);
			Assert.Equal(new[] { "*XYZ789" }, CoreHelper.Instance.SentToHost);
			Assert.Contains("*XYZ789", terminal.Text.ToString());
		}
	}
}
