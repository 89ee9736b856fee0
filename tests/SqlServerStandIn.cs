using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace OBRINO.Tests
{
	/// <summary>
	/// Starts the SQL Server stand-in of stubs/SqlServer on a free port with the schema of sql/,
	/// for the tests that read items, and stops it afterwards.
	/// </summary>
	public class SqlServerStandIn : IDisposable
	{
		private readonly Process process;

		public readonly string ConnectionString;

		public SqlServerStandIn()
		{
			// The tests run from tests/bin/CONFIGURATION/net48.
			DirectoryInfo output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			string root = Path.Combine(output.FullName, "..", "..", "..", "..");

			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

			listener.Start();

			int port = ((IPEndPoint)listener.LocalEndpoint).Port;

			listener.Stop();

			process = Process.Start(new ProcessStartInfo("dotnet", string.Join(" ", Path.Combine(root, "stubs", "SqlServer", "bin", output.Parent.Name, "net10.0", "SqlServer.dll"), port, Path.Combine(root, "sql", "schema.sql")))
			{
				UseShellExecute = false,
				RedirectStandardOutput = true
			});

			// The stand-in writes one line once it listens.
			process.StandardOutput.ReadLine();

			ConnectionString = "server=127.0.0.1," + port + ";uid=test;pwd=test;database=test";
		}

		public void Execute(string sql, params object[] values)
		{
			using (SqlConnection connection = new SqlConnection(ConnectionString))
			{
				SqlCommand command = new SqlCommand(sql, connection);

				for (int i = 0; i < values.Length; i++)
				{
					command.Parameters.AddWithValue("@p" + i, values[i]);
				}

				connection.Open();

				command.ExecuteNonQuery();
			}
		}

		public void Dispose()
		{
			process.Kill();
		}
	}
}
