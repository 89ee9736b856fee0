/*
 * Stand-in for SQL Server: not the real one. It listens on 127.0.0.1 at the port given first on
 * its command line and speaks enough TDS (the Tabular Data Stream protocol) for System.Data's own
 * SqlClient to connect without encryption, log in with any user, and run plain SQL batches or
 * parameterised commands (RPC calls of sp_executesql). Every statement runs on one in-memory
 * SQLite database, with its @parameters bound by name. Answers carry integers and strings, NULL
 * included. The .sql files named after the port run against the database at start.
 *
 *     dotnet SqlServer.dll PORT [FILE.sql ...]
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
	static class Program
	{
		// Packet types of the protocol.
		private const byte SQL_BATCH = 1;

		private const byte RPC = 3;

		private const byte TABULAR_RESULT = 4;

		private const byte LOGIN7 = 16;

		private const byte PRELOGIN = 18;

		// Token types of a tabular result.
		private const byte COLMETADATA = 0x81;

		private const byte ROW = 0xD1;

		private const byte ERROR = 0xAA;

		private const byte LOGINACK = 0xAD;

		private const byte ENVCHANGE = 0xE3;

		private const byte RETURNSTATUS = 0x79;

		private const byte DONE = 0xFD;

		private const byte DONEPROC = 0xFE;

		private const byte DONEINPROC = 0xFF;

		// Status bits of the DONE tokens.
		private const ushort DONE_MORE = 1;

		private const ushort DONE_ERROR = 2;

		private const ushort DONE_COUNT = 16;

		// Data types of the protocol.
		private const byte INTNTYPE = 0x26;

		private const byte NVARCHARTYPE = 0xE7;

		private const int PACKET_SIZE = 4096;

		// The collation sent with every string column: Latin1_General, case-insensitive.
		private static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		private static readonly SqliteConnection database = new SqliteConnection("Data Source=:memory:");

		static void Main(string[] args)
		{
			database.Open();

			foreach (string file in args.Skip(1))
			{
				SqliteCommand command = database.CreateCommand();

				command.CommandText = File.ReadAllText(file);

				command.ExecuteNonQuery();
			}

			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));

			listener.Start();

			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);

			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();

				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		/// <summary>
		/// Answers one client's messages in turn until it disconnects.
		/// </summary>
		private static void Serve(TcpClient client)
		{
			using (client)
			{
				NetworkStream stream = client.GetStream();

				byte type;
				byte[] message;

				while ((message = ReadMessage(stream, out type)) != null)
				{
					switch (type)
					{
						case PRELOGIN:
							Send(stream, PreloginResponse());
							break;

						case LOGIN7:
							Send(stream, LoginResponse());
							break;

						case SQL_BATCH:
							// The batch text follows the ALL_HEADERS block, whose first four bytes
							// give its length.
							int headers = BitConverter.ToInt32(message, 0);

							Send(stream, Run(Encoding.Unicode.GetString(message, headers, message.Length - headers), new List<KeyValuePair<string, object>>(), false));
							break;

						case RPC:
							Send(stream, RunRpc(message));
							break;
					}
				}
			}
		}

		/// <summary>
		/// Joins the packets of one message. Returns null when the client has closed the connection.
		/// </summary>
		private static byte[] ReadMessage(Stream stream, out byte type)
		{
			MemoryStream message = new MemoryStream();
			byte[] header = new byte[8];

			type = 0;

			do
			{
				if (!ReadFully(stream, header))
				{
					return null;
				}

				type = header[0];

				byte[] data = new byte[(header[2] << 8 | header[3]) - 8];

				if (!ReadFully(stream, data))
				{
					return null;
				}

				message.Write(data, 0, data.Length);
			}
			while ((header[1] & 1) == 0);

			return message.ToArray();
		}

		private static bool ReadFully(Stream stream, byte[] buffer)
		{
			int read = 0;

			while (read < buffer.Length)
			{
				int count = stream.Read(buffer, read, buffer.Length - read);

				if (count == 0)
				{
					return false;
				}

				read += count;
			}

			return true;
		}

		/// <summary>
		/// Sends a tabular result in packets of at most PACKET_SIZE bytes, the last one marked as
		/// the end of the message.
		/// </summary>
		private static void Send(Stream stream, byte[] payload)
		{
			int offset = 0;
			byte packetId = 1;

			do
			{
				int length = Math.Min(PACKET_SIZE - 8, payload.Length - offset);
				bool last = offset + length == payload.Length;

				byte[] packet = new byte[length + 8];

				packet[0] = TABULAR_RESULT;
				packet[1] = (byte)(last ? 1 : 0);
				packet[2] = (byte)(packet.Length >> 8);
				packet[3] = (byte)packet.Length;
				packet[6] = packetId++;

				Array.Copy(payload, offset, packet, 8, length);

				stream.Write(packet, 0, packet.Length);

				offset += length;
			}
			while (offset < payload.Length);
		}

		/// <summary>
		/// Offers the options VERSION and ENCRYPTION; encryption is not supported, so the client
		/// goes on without TLS.
		/// </summary>
		private static byte[] PreloginResponse()
		{
			return new byte[]
			{
				0x00, 0x00, 11, 0x00, 6,
				0x01, 0x00, 17, 0x00, 1,
				0xFF,
				11, 0, 0x08, 0x34, 0, 0,
				0x02
			};
		}

		/// <summary>
		/// Accepts any login: LOGINACK for TDS 7.4, the packet size, then DONE.
		/// </summary>
		private static byte[] LoginResponse()
		{
			MemoryStream body = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(body);

			writer.Write((byte)1);
			writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
			WriteBVarChar(writer, "SQL Server stand-in");
			writer.Write(new byte[] { 11, 0, 0x08, 0x34 });

			MemoryStream result = new MemoryStream();
			BinaryWriter output = new BinaryWriter(result);

			output.Write(LOGINACK);
			output.Write((ushort)body.Length);
			output.Write(body.ToArray());

			string size = PACKET_SIZE.ToString();

			output.Write(ENVCHANGE);
			output.Write((ushort)(3 + 4 * size.Length));
			output.Write((byte)4);
			WriteBVarChar(output, size);
			WriteBVarChar(output, size);

			// The default collation, which the client sends with its string parameters.
			output.Write(ENVCHANGE);
			output.Write((ushort)8);
			output.Write((byte)7);
			output.Write((byte)collation.Length);
			output.Write(collation);
			output.Write((byte)0);

			WriteDone(output, DONE, 0, 0);

			return result.ToArray();
		}

		/// <summary>
		/// Takes an RPC call of sp_executesql: the statement, the parameter declarations, then the
		/// values, each bound to the statement by its name.
		/// </summary>
		private static byte[] RunRpc(byte[] message)
		{
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

			try
			{
				int position = BitConverter.ToInt32(message, 0);

				int nameLength = BitConverter.ToUInt16(message, position);

				position += 2;

				// A procedure is named either by a well-known id after 0xFFFF (10 is sp_executesql)
				// or by its name.
				string procedure = nameLength == 0xFFFF ? BitConverter.ToUInt16(message, position).ToString() : Encoding.Unicode.GetString(message, position, nameLength * 2);

				position += nameLength == 0xFFFF ? 2 : nameLength * 2;

				if (procedure != "10" && procedure != "sp_executesql")
				{
					throw new NotSupportedException("Only sp_executesql can be called here: " + procedure);
				}

				// Option flags.
				position += 2;

				while (position < message.Length)
				{
					string name = Encoding.Unicode.GetString(message, position + 1, message[position] * 2);

					// The name, then its status flags.
					position += 1 + message[position] * 2 + 1;

					parameters.Add(new KeyValuePair<string, object>(name, ReadValue(message, ref position)));
				}
			}
			catch (Exception exception)
			{
				MemoryStream result = new MemoryStream();
				BinaryWriter output = new BinaryWriter(result);

				WriteError(output, exception.Message);
				WriteDone(output, DONEPROC, DONE_ERROR, 0);

				return result.ToArray();
			}

			return Run((string)parameters[0].Value, parameters.Skip(2).ToList(), true);
		}

		/// <summary>
		/// Reads one parameter value with its type info: integers and strings, the types in which
		/// SqlClient sends them.
		/// </summary>
		private static object ReadValue(byte[] message, ref int position)
		{
			byte type = message[position++];

			switch (type)
			{
				case INTNTYPE:
					// The maximum length, then the length of this value: 0 for NULL.
					int length = message[position + 1];

					position += 2 + length;

					return length == 0 ? null : (object)ReadInteger(message, position - length, length);

				case NVARCHARTYPE:
				case 0xEF:
					int maximum = BitConverter.ToUInt16(message, position);

					// The maximum length and the collation.
					position += 7;

					if (maximum == 0xFFFF)
					{
						return ReadPartiallyLengthPrefixed(message, ref position);
					}

					int size = BitConverter.ToUInt16(message, position);

					position += 2;

					if (size == 0xFFFF)
					{
						return null;
					}

					position += size;

					return Encoding.Unicode.GetString(message, position - size, size);
			}

			throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported here.");
		}

		private static long ReadInteger(byte[] message, int position, int length)
		{
			switch (length)
			{
				case 1:
					return message[position];

				case 2:
					return BitConverter.ToInt16(message, position);

				case 4:
					return BitConverter.ToInt32(message, position);
			}

			return BitConverter.ToInt64(message, position);
		}

		/// <summary>
		/// A string of type NVARCHAR(MAX): its total length, then chunks each with its length, up to
		/// a chunk of length 0.
		/// </summary>
		private static string ReadPartiallyLengthPrefixed(byte[] message, ref int position)
		{
			ulong total = BitConverter.ToUInt64(message, position);

			position += 8;

			if (total == ulong.MaxValue)
			{
				return null;
			}

			MemoryStream text = new MemoryStream();
			int chunk;

			while ((chunk = BitConverter.ToInt32(message, position)) != 0)
			{
				text.Write(message, position + 4, chunk);

				position += 4 + chunk;
			}

			position += 4;

			return Encoding.Unicode.GetString(text.ToArray());
		}

		/// <summary>
		/// Runs the statements on SQLite. Each result set goes back as column metadata, rows and a
		/// done token with its row count, and the last done token counts the rows changed. An RPC
		/// answer ends with the return status and DONEPROC. SQLite's refusal goes back as an error.
		/// </summary>
		private static byte[] Run(string sql, List<KeyValuePair<string, object>> parameters, bool rpc)
		{
			MemoryStream result = new MemoryStream();
			BinaryWriter output = new BinaryWriter(result);
			byte done = rpc ? DONEINPROC : DONE;

			lock (database)
			{
				try
				{
					SqliteCommand command = database.CreateCommand();

					command.CommandText = sql;

					foreach (KeyValuePair<string, object> parameter in parameters)
					{
						command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
					}

					using (SqliteDataReader reader = command.ExecuteReader())
					{
						do
						{
							if (reader.FieldCount > 0)
							{
								WriteResultSet(output, reader, done);
							}
						}
						while (reader.NextResult());

						int affected = reader.RecordsAffected;

						WriteDone(output, done, (ushort)((affected >= 0 ? DONE_COUNT : 0) | (rpc ? DONE_MORE : 0)), Math.Max(affected, 0));
					}
				}
				catch (SqliteException exception)
				{
					WriteError(output, exception.Message);
					WriteDone(output, done, (ushort)(DONE_ERROR | (rpc ? DONE_MORE : 0)), 0);
				}
			}

			if (rpc)
			{
				output.Write(RETURNSTATUS);
				output.Write(0);
				WriteDone(output, DONEPROC, 0, 0);
			}

			return result.ToArray();
		}

		/// <summary>
		/// A column whose values are all integers or NULL goes as BIGINT, any other as
		/// NVARCHAR(MAX) with the values as text.
		/// </summary>
		private static void WriteResultSet(BinaryWriter output, SqliteDataReader reader, byte done)
		{
			List<object[]> rows = new List<object[]>();

			while (reader.Read())
			{
				object[] row = new object[reader.FieldCount];

				reader.GetValues(row);

				rows.Add(row);
			}

			bool[] integer = new bool[reader.FieldCount];

			output.Write(COLMETADATA);
			output.Write((ushort)reader.FieldCount);

			for (int i = 0; i < reader.FieldCount; i++)
			{
				integer[i] = rows.All(x => x[i] is long || x[i] is DBNull);

				// User type, then the flags: nullable.
				output.Write(0);
				output.Write((ushort)1);

				if (integer[i])
				{
					output.Write(INTNTYPE);
					output.Write((byte)8);
				}
				else
				{
					output.Write(NVARCHARTYPE);
					output.Write((ushort)0xFFFF);
					output.Write(collation);
				}

				WriteBVarChar(output, reader.GetName(i));
			}

			foreach (object[] row in rows)
			{
				output.Write(ROW);

				for (int i = 0; i < row.Length; i++)
				{
					if (integer[i])
					{
						output.Write((byte)(row[i] is DBNull ? 0 : 8));

						if (row[i] is long)
						{
							output.Write((long)row[i]);
						}
					}
					else if (row[i] is DBNull)
					{
						output.Write(ulong.MaxValue);
					}
					else
					{
						byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(row[i], CultureInfo.InvariantCulture));

						output.Write((ulong)text.Length);

						if (text.Length > 0)
						{
							output.Write(text.Length);
							output.Write(text);
						}

						output.Write(0);
					}
				}
			}

			WriteDone(output, done, (ushort)(DONE_MORE | DONE_COUNT), rows.Count);
		}

		private static void WriteDone(BinaryWriter output, byte token, ushort status, long count)
		{
			output.Write(token);
			output.Write(status);
			output.Write((ushort)0);
			output.Write(count);
		}

		/// <summary>
		/// An error of severity 16, which the client raises as a SqlException.
		/// </summary>
		private static void WriteError(BinaryWriter output, string message)
		{
			string server = "127.0.0.1";

			output.Write(ERROR);
			output.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
			output.Write(50000);
			output.Write((byte)1);
			output.Write((byte)16);
			output.Write((ushort)message.Length);
			output.Write(Encoding.Unicode.GetBytes(message));
			WriteBVarChar(output, server);
			WriteBVarChar(output, "");
			output.Write(1);
		}

		private static void WriteBVarChar(BinaryWriter output, string text)
		{
			output.Write((byte)text.Length);
			output.Write(Encoding.Unicode.GetBytes(text));
		}
	}
}
