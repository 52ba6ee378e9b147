using Travelport.MvvmHelper.ViewModels;

namespace EvtaLin.ViewModels
{
	/// <summary>
	/// Data context of FlowDocumentView.
	/// </summary>
	public class FlowDocumentViewModel : ViewModelBase
	{
	}
}
