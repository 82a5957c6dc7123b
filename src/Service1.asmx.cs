/*
 * Publishes integer addition and subtraction as ASP.NET web methods, each computing its result
 * with overflow checking.
 */
using System.Web.Services;

namespace Ch11_UsingServiceHelp
{

	/// <summary>
	/// Summary description for Service1.
	/// </summary>
	[WebService(Namespace="http://publisher.example/ASPNetExpert/Service1")]
	public partial class Service1 : System.Web.Services.WebService
	{

		public Service1()
		{
			InitializeComponent();
		}


		#region Component Designer generated code

		//Required by the Web Services Designer
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		protected override void Dispose(bool disposing)
		{
		}
		#endregion

		[
			WebMethod(Description="Adds two values together.")
		]
		public int WebAdd(int input1, int input2)
		{
			// Checked arithmetic makes an out-of-range sum throw OverflowException, e.g.
			// int.MaxValue + 1, instead of wrapping to int.MinValue.
			return checked(input1 + input2);
		}

		[
			WebMethod(Description="Subtract the second value from the first.")
		]
		public int WebSubtract(int input1, int input2)
		{
			// Likewise int.MinValue - 1 throws OverflowException rather than wrapping to
			// int.MaxValue.
			return checked(input1 - input2);
		}
	}
}
