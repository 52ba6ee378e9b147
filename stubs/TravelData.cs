// Stand-in for the host application's SDK (see README.md): the booking that is open in the host.
using System.Collections.Generic;

namespace Travelport.TravelData
{
	public class Passenger
	{
		public string LastName { get; set; }
	}

	public class BookingFile
	{
		public string RecordLocator { get; set; }
		public List<Passenger> Passengers { get; } = new List<Passenger>();
	}
}

namespace Travelport.TravelData.Factory
{
	public class GalileoDesktopFactory
	{
		/// <summary>
		/// Set by the host's part; null when no booking is open.
		/// </summary>
		public BookingFile OpenBookingFile { get; set; }

		public BookingFile RetrieveCurrentBookingFile()
		{
			return OpenBookingFile;
		}
	}
}
