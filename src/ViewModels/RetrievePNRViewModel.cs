/*
 * Backs the retrieval window: the entered Locator feeds a command that sends it to the host as a
 * retrieval entry.
 */
using System;
using EvtaLin.Common;
using Travelport.MvvmHelper;
using Travelport.MvvmHelper.ViewModels;

namespace EvtaLin.ViewModels
{
	public class RetrievePNRViewModel : ViewModelBase
	{
		private string locator;
		public string Locator
		{
			get { return locator; }
			set { locator = value; base.OnPropertyChanged("Locator"); }
		}

		private RelayCommand retrieveCommand;
		public RelayCommand RetrieveCommand
		{
			get
			{
				// Built on first read and reused; it can run only while Locator is non-empty.
				return retrieveCommand ?? (retrieveCommand = new RelayCommand(
															param => this.ExecuteRetrieveCommand(param),
															o => !String.IsNullOrEmpty(this.Locator)));
			}
		}

		private void ExecuteRetrieveCommand(object parameter)
		{
			// For Locator "ABC123" this sends "*ABC123".
			Helper.SendTerminalCommand(String.Format("*{0}", Locator));
		}
	}
}
