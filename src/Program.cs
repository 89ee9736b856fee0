using System;
using System.Configuration;
using System.Windows.Forms;

namespace OBRINO
{
	static class Program
	{
		/// <summary>
		/// Runs the order screen for the order given on the command line.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(Open(args));
		}

		/// <summary>
		/// Opens OrderPTR for one order. Each argument "Name=value" sets the form's property of that
		/// name, and iConStr2 comes from the connection string of that name in App.config.
		/// </summary>
		public static OrderPTR Open(string[] args)
		{
			OrderPTR orderPTR = new OrderPTR();

			foreach (string arg in args)
			{
				int index = arg.IndexOf('=');

				typeof(OrderPTR).GetProperty(arg.Substring(0, index)).SetValue(orderPTR, arg.Substring(index + 1));
			}

			orderPTR.iConStr2 = ConfigurationManager.ConnectionStrings["iConStr2"].ConnectionString;

			return orderPTR;
		}
	}
}
