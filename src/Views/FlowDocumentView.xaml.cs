using System.Windows.Controls;
using Travelport.Smartpoint;

namespace EvtaLin.Views
{
	/// <summary>
	/// Interaction logic for FlowDocumentView.xaml
	/// </summary>
	public partial class FlowDocumentView : SmartParagraph
	{
		/// <summary>
		/// Builds the paragraph element defined in the XAML.
		/// </summary>
		public FlowDocumentView()
		{
			InitializeComponent();
		}
	}
}
