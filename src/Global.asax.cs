/*
 * ASP.NET application class that only builds an empty component container on construction; its
 * request and error handlers are empty and add no behaviour.
 */
using System;

namespace Ch11_UsingServiceHelp
{

	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public partial class Global : System.Web.HttpApplication
	{
		private System.ComponentModel.IContainer components;

		public Global()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		public void Application_BeginRequest(Object sender, EventArgs e)
		{
		}

		public void Application_AuthenticateRequest(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Empty, so unhandled errors get the platform's default handling.
		/// </summary>
		public void Application_Error(Object sender, EventArgs e)
		{

		}

	}
}
