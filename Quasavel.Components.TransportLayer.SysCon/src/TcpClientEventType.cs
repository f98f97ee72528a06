/*
 * Defines four TCP client event kinds with explicit values zero to three.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.DorvaZa;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.SysCon
{
	public enum TcpClientEventType 
	{ 
		/// <summary>
		/// Zero makes None the value of an unset field.
		/// </summary>
		None = 0, 
		Connected = 1, 
		ConnectionClosing = 2, 
		ConnectionClosed = 3 
	}; // end of enum definition
}
