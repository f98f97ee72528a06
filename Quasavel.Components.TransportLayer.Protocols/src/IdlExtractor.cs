using System;
using System.Reflection;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Reads the decode XML that a generated assembly carries in its <see cref="DecodeSource"/>
	/// class (the generated DecodeSupport).
	/// </summary>
	internal static class IdlExtractor
	{
		/// <summary>
		/// Returns the decode XML of the assembly, or an empty string when it has no DecodeSource.
		/// </summary>
		internal static string GetXml(string dllPath)
		{
			Assembly assembly = Assembly.LoadFrom(dllPath);
			foreach (Type type in assembly.GetTypes())
			{
				if (!type.IsAbstract && typeof(DecodeSource).IsAssignableFrom(type))
				{
					DecodeSource source = (DecodeSource)Activator.CreateInstance(type);
					return source.GetDecodeData() ?? string.Empty;
				}
			}
			return string.Empty;
		}
	}
}
