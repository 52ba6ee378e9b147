/*
 * Holds one displayed flight line as strings: line number, carrier, origin, destination, times,
 * flight number and available classes. Each setter stores the value and raises a property change
 * named after the property so bound controls refresh, and the View attribute pairs this model with
 * FlowDocumentItemView.
 */
using EvtaLin.Views;
using Travelport.MvvmHelper.ViewModels;
using Travelport.Smartpoint.Common;

namespace EvtaLin.ViewModels
{
	[View(ViewType = typeof(FlowDocumentItemView))]
	public class FlowDocumentItemViewModel : ViewModelBase
	{
		private string lineNumber;
		public string LineNumber
		{
			get { return lineNumber; }
			// The event fires on every assignment, even an unchanged value, and the string must
			// equal the property name exactly or bindings will not update, so renaming a property
			// means renaming this string.
			set { lineNumber = value; base.OnPropertyChanged("LineNumber"); }
		}

		private string carrierCode;
		public string CarrierCode
		{
			get { return carrierCode; }
			set { carrierCode = value; base.OnPropertyChanged("CarrierCode"); }
		}

		private string origin;
		public string Origin
		{
			get { return origin; }
			set { origin = value; base.OnPropertyChanged("Origin"); }
		}
		private string destination;
		public string Destination
		{
			get { return destination; }
			set { destination = value; base.OnPropertyChanged("Destination"); }
		}

		private string startTime;
		public string StartTime
		{
			get { return startTime; }
			set { startTime = value; base.OnPropertyChanged("StartTime"); }
		}

		private string endTime;
		public string EndTime
		{
			get { return endTime; }
			set { endTime = value; base.OnPropertyChanged("EndTime"); }
		}

		private string flightNumber;
		public string FlightNumber
		{
			get { return flightNumber; }
			set { flightNumber = value; base.OnPropertyChanged("FlightNumber"); }
		}

		private string availableClassOfService;
		public string AvailableClassOfService
		{
			get { return availableClassOfService; }
			set { availableClassOfService = value; base.OnPropertyChanged("AvailableClassOfService"); }
		}
	}
}
