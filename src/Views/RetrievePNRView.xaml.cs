using System.Windows.Controls;

namespace EvtaLin.Views
{
	/// <summary>
	/// Interaction logic for RetrievePNRView.xaml
	/// </summary>
	public partial class RetrievePNRView : UserControl
	{
		/// <summary>
		/// Builds the retrieval form defined in the XAML.
		/// </summary>
		public RetrievePNRView()
		{
			InitializeComponent();
		}
	}
}
