/*
 * Builds a read-only record of one instrument from a discovery reply XML document, and exposes its
 * fields through read-only properties. The internal constructor does all the parsing, and the
 * static FromXmlDocumentToInstrument is the public way to reach it. Fields start as empty strings
 * with port -1. Any element or attribute missing from the reply keeps those defaults, and a null
 * document gives an instrument with every default.
 */
using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace Quasavel.Components.TransportLayer.Discovery
{
  /// <summary>
  /// Specifies the configuration and identity data for an instrument.
  /// </summary>
  public class Instrument
  {
    private string mType;
    private string mHostName;
    private string mAddress;
    private int mPort;
    private string mLocation;
    private string mComment;
    private string mInstrumentID;

    #region Construction

    /// <summary>
    /// This constructor should not be used outside of this assembly.
    /// </summary>
    internal Instrument(XmlDocument instrumentDocument)
    {
      mType = string.Empty;
      mHostName = string.Empty;
      mAddress = string.Empty;
      // -1 marks a reply with no port attribute. A port attribute that is not a valid integer
      // makes Convert.ToInt32 throw a FormatException out of the constructor.
      mPort = -1;
      mLocation = string.Empty;
      mComment = string.Empty;
      mInstrumentID = string.Empty;

      if (instrumentDocument == null) return;

      // command
      XmlNode nodeCMD = instrumentDocument.SelectSingleNode("cmd");

      if (nodeCMD != null)
      {
        XmlAttribute attCMD = nodeCMD.Attributes["cmd"];

        // Only a cmd root element whose cmd attribute is exactly "discover" (case-sensitive) is
        // parsed; any other root keeps the defaults.
        if (attCMD != null && "discover" == attCMD.Value)
        {
          // server:type,host,port,address
          nodeCMD = nodeCMD.SelectSingleNode(Strings.TagServer);

          if (nodeCMD != null)
          {
            attCMD = nodeCMD.Attributes["type"];

            if (attCMD != null) mType = attCMD.Value;

            attCMD = nodeCMD.Attributes["host"];

            if (attCMD != null) mHostName = attCMD.Value;

            attCMD = nodeCMD.Attributes["port"];

            if (attCMD != null) mPort = Convert.ToInt32(attCMD.Value);

            attCMD = nodeCMD.Attributes["address"];

            if (attCMD != null) mAddress = attCMD.Value;
          }

          // Location, comment and instrumentID are child elements of the server element, so
          // without a server element there is nothing more to read.
          if (nodeCMD == null) return;

          XmlNode nodeCMD2 = nodeCMD.SelectSingleNode("location");

          // Location is only taken from non-empty text, while comment and instrumentID are copied
          // whatever their length.
          if (nodeCMD2 != null && nodeCMD2.InnerText.Length > 0) 
            mLocation = nodeCMD2.InnerText;

          nodeCMD2 = nodeCMD.SelectSingleNode("comment");

          if (nodeCMD2 != null) mComment = nodeCMD2.InnerText;

          nodeCMD2 = nodeCMD.SelectSingleNode("instrumentID");

          if (nodeCMD2 != null) mInstrumentID = nodeCMD2.InnerText;
        }
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Converts the xml document string to an instrument.
    /// </summary>
    /// <remarks>This method should not be used outside of this software component.</remarks>
    public static Instrument FromXmlDocumentToInstrument(XmlDocument instrumentDocument)
    {
      return new Instrument(instrumentDocument);
    }

    #endregion

    #region Properties

    public string Type
    {
      get { return mType; }
    }

    public string HostName
    {
      get { return mHostName; }
    }

    public string Address
    {
      get { return mAddress; }
    }

    public int Port
    {
      get { return mPort; }
    }

    public string Location
    {
      get { return mLocation; }
    }

    public string Comment
    {
      get { return mComment; }
    }

    public string InstrumentID
    {
      get { return mInstrumentID; }
    }

    #endregion
  }
}
