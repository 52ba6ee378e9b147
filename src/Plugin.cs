using System;
using Travelport.Smartpoint.Common;
using Travelport.Smartpoint.Controls;
using Travelport.Smartpoint.Helpers.UI;
using EvtaLin.Common;
using Travelport.Smartpoint.Helpers.Core;
using EvtaLin.Views;
using EvtaLin.ViewModels;
using EvtaLin.Properties;
using System.Windows;

namespace EvtaLin
{
	/// <summary>
	/// Plugin implementation
	/// NOTE: The plugin attribute is required by the Travelport Smartpoint Plugin
	/// Service to load the plugin into the application.
	/// </summary>
	[SmartPointPlugin(
		Developer = "Sample Travel Tools",
		Company = "Sample Travel Tools",
		Description = "Redirects to ELLELOR website using r/loc and surname as a url parameter",
		Version = "1.0",
		Build = "Build version of Smartpoint application"
	)
	]
	public class Plugin : HostPlugin
	{
		/// <summary>
		/// Created in Execute; the terminal handlers dereference it, so Execute must run before any
		/// terminal event arrives.
		/// </summary>
		Handler handler;
		public override void Execute()
		{
			SmartCustomToolbarButton customButton = new SmartCustomToolbarButton();
			//Just a unique name
			customButton.Name = "CustomToolbarButton_Ellelor";
			//Just some default content if no template is assigned
			customButton.View = "this\u00A0is\u00A0the\u00A0view\u00A0content";
			//Use a custom style
			customButton.Style = customButton.FindResource("CustomToolbarButton") as Style;
			//Set the content dependent on the state
			customButton.ButtonContentDefault = "Ellelor";
			// Selected content is copied from whatever hover content the button has at this point,
			// so it must be set after hover content if that is ever assigned.
			customButton.ButtonContentSelected = customButton.ButtonContentHover;
			//A custom action
			customButton.Click += ( s , e) => Helper.CallEllelor();
			//A small tooltip
			customButton.ToolTip = "Additional services for current PNR/BF";
			//This appends the custom button to the current toolbar
			UIHelper.Instance.AddButtonToDraggableToolbar(UIHelper.Instance.CurrentSmartTerminalWindow, customButton, false);
			//Adding the button to the "custom toolbar" as well
			UIHelper.Instance.CurrentSmartTerminalWindow.CustomToolbar.Add(customButton);
			// Terminal hooks wait for the ready event because TerminalCommunication is used only
			// after Smartpoint reports it is ready.
			CoreHelper.Instance.OnSmartpointReady += new EventHandler<CoreHelperEventArgs>(OnSmartpointReady);
			// Assigned after the ready subscription but still inside Execute, before the terminal
			// handlers can fire.
			this.handler = new Handler();
		}

		private void OnSmartpointReady(object sender, CoreHelperEventArgs e)
		{
			// Entries are inspected before they go to the host so a matched trigger can be
			// consumed.
			CoreHelper.Instance.TerminalCommunication.OnTerminalPreSend +=
				new EventHandler<TerminalEventArgs>(OnTerminalPreSend);

			// Responses are passed on unchanged; the handler currently does nothing with them.
			CoreHelper.Instance.TerminalCommunication.OnTerminalPreResponse +=
				new EventHandler<TerminalEventArgs>(OnTerminalPreResponse);
		}

		void OnTerminalPreSend(object sender, TerminalEventArgs e)
		{
			this.handler.HandleInputCommand(e);
		}

		void OnTerminalPreResponse(object sender, TerminalEventArgs e)
		{
			this.handler.HandleOutputCommand(e);
		}
	}
}
