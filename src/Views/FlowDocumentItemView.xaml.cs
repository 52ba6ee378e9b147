using System.Windows.Documents;

namespace EvtaLin.Views
{
	/// <summary>
	/// Interaction logic for FlowDocumentItemView.xaml
	/// </summary>
	public partial class FlowDocumentItemView : Span
	{
		/// <summary>
		/// Builds the inline element defined in the XAML.
		/// </summary>
		public FlowDocumentItemView()
		{
			InitializeComponent();
		}
	}
}
