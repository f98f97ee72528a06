/*
 * Tests TcpConnection against a test server by opening two connections, one by host name and port
 * and one by a resolved IP endpoint, then sending an ASCII message on each and reading the
 * replies. Each connection step catches ConnectionException and hands it to DumpExceptionInfo, so
 * a failed step does not stop the later ones.
 */
using System;
using System.Net;

namespace Quasavel.Components.TransportLayer.DorvaZa
{
	class Test
	{
		public static void Main()
		{
			//Variable initialization
			IPHostEntry hs_host;
			IPAddress ip_address;
			IPEndPoint ip_endpoint;
			byte [] ReceiveBuffer = new byte[1024];
			byte [] test_bytes;


			hs_host = Dns.GetHostEntry("testserver.example");
			// Uses the first resolved address. An empty address list throws here, before any
			// connection is made.
			ip_address = hs_host.AddressList[0];
			ip_endpoint = new IPEndPoint(ip_address, 1000);

			TcpConnection con1 = new TcpConnection(null);
			TcpConnection con2 = new TcpConnection(null);

			try
			{
				//Connect using hostname and port
				con1.Connect("testserver.example", 1000);
			}
			catch( ConnectionException c_except)
			{
				DumpExceptionInfo(c_except);
			}
			try
			{
				//Send a msg to port 1000
				con1.Send(System.Text.Encoding.ASCII.GetBytes("Connect 1!") );
				test_bytes = new Byte[5];
				// Reads into a 5-byte array first, then into the 1024-byte buffer.
				con1.Recv(test_bytes);
                con1.Recv(ReceiveBuffer);
			}
			catch( ConnectionException r_except)
			{
				DumpExceptionInfo(r_except);
			}

			//Obtain string
			String str_rcv = System.Text.Encoding.ASCII.GetString(ReceiveBuffer);

			try
			{
				//Connect using an IP end point
				con2.Connect(ip_endpoint);
			}
			catch ( ConnectionException c_except)
			{
				DumpExceptionInfo(c_except);
			}

			try
			{
				//Send a different message on that port
				con2.Send(System.Text.Encoding.ASCII.GetBytes("Connect 2!"));
				// Reuses the buffer con1 filled, without clearing it.
				con2.Recv(ReceiveBuffer);
			}
			catch( ConnectionException r_except)
				{
							   DumpExceptionInfo(r_except);
				}
			// Decodes all 1024 bytes, so any bytes that con2's receive did not overwrite,
			// including old con1 data, appear in the string.
			str_rcv = System.Text.Encoding.ASCII.GetString(ReceiveBuffer);

			try
			{
				//Close the connection
				con2.Close();
			}
			catch(ConnectionException close_excp)
			{
				DumpExceptionInfo(close_excp);
			}

			//disconnect and delete buffers
			con1.Dispose();
			con2.Dispose();
		}
		private static void DumpExceptionInfo(ConnectionException ex)
		{

		}
	}
}
