using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Xml;

using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.Protocols
{
  /// <summary>
  /// Manages operations related to the HOI protocol.
  /// </summary>
  ///
  [ComVisible(false)]
  public class HoiDecoder2
  {
    // Do not change mInvalidInterfaceID to be greater than 0x7F.
    // (0x80 thru 0xFF are reserved for system events.)
    private const byte  mInvalidInterfaceID = 0xFF;
    private const Byte  mInvalidAction	    = 0xFF;
    private const UInt16  mInvalidActionID	    = 0xAAAA;

    private const Byte mErrorCode             = 0x00;
    private const Byte mErrorString           = 0x01;

    internal const int PacketLength = 6;

    private static bool mInjectInvalidInterfaceID    = false;
    private static bool mInjectInvalidAction         = false;
    private static bool mInjectInvalidActionID       = false;

    internal static Byte LatestVersion = 0;

    /// <summary>
    /// Creates a <see cref="HoiPacket2"/> from the provided
    /// byte array.
    /// </summary>
    /// <param name="data">
    /// The byte array containing a properly formatted
    /// HOI2 packet.
    /// </param>
    /// <param name="offset">
    /// The byte offset into the data array where the HOI2
    /// packet is to be found.
    /// </param>
    /// <param name="context">
    /// An <see cref="object"/> that, if non null, will be stored in the
    /// packet to be returned in an event.
    /// </param>
    /// <returns>
    /// Returns a <see cref="HoiPacket2"/> that represents
    /// the binary information that was in the supplied array.
    /// </returns>
    public static HoiPacket2 Convert( byte[] data, int offset, object context )
    {
      int index = offset;
      if(data == null)
        throw new ArgumentNullException("data");
      // The 6-byte header is interface ID, action, a 16-bit action ID, version and fragment count,
      // so an offset past Length - 6 cannot hold it; the fragments after it are bounds-checked one
      // by one in the loop.
      if(offset < 0 || offset > data.Length - PacketLength)
        throw new ArgumentOutOfRangeException("offset");

      UInt16 uint16;
      Byte   uint8;

      // The context goes in before any field is read, so a packet that throws part way is simply
      // dropped and never half returned.
      HoiPacket2 packet = new HoiPacket2(context);

      // Read header
      index += ProtocolBitConverter.BytesToUInt8(out uint8, data, index);
      packet.InterfaceID = uint8;
      index += ProtocolBitConverter.BytesToUInt8(out uint8, data, index);
      packet.Action = (HoiPacket2Constants.Hoi2Action)uint8;
      index += ProtocolBitConverter.BytesToUInt16(out uint16, data, index);
      packet.ActionID = uint16;
      index += ProtocolBitConverter.BytesToUInt8(out uint8, data, index);
      packet.Version = new Version(uint8);
      // This last byte read is the fragment count, and the loop bound below uses it; nothing after
      // this line may overwrite uint8 until the loop ends.
      index += ProtocolBitConverter.BytesToUInt8(out uint8, data, index);

      // Each fragment carries its data length right after its format code.
      for( Byte i = 0; i < uint8; i++ ) 
      {
        // Each fragment needs its full header in the buffer before its length word can be read,
        // since the length sits two bytes past the fragment start.
        if(data.Length - index < DataFragment.HeaderSize)
          throw new ArgumentException("Fragment header exceeds the packet data.", "data");
        UInt16 UInt16 = 0;
        // Only the length is peeked here; index is moved by hand below because the DataFragment
        // constructor does not report how many bytes it used.
        ProtocolBitConverter.BytesToUInt16(out UInt16, data, index + 2);
        // Rejects a declared length that runs past the buffer, e.g. a length of 10 with only 8
        // bytes left after the header.
        if(data.Length - index - DataFragment.HeaderSize < UInt16)
          throw new ArgumentException("Fragment length exceeds the packet data.", "data");
        DataFragment fragment = new DataFragment(data, index, true);
        packet.Add(fragment);
        // Advances past header and payload so the next fragment starts right after this one; the
        // trailing bytes of the buffer past the last fragment are ignored.
        index += (DataFragment.HeaderSize + UInt16); 
      }
      return packet;
    }

    /// <summary>
    /// Creates a byte sized array of bytes from the supplied
    /// <see cref="HoiPacket2"/>.
    /// </summary>
    /// <param name="packet">
    /// The object to take information from for the returned
    /// array of bytes.
    /// </param>
    /// <returns>
    /// Returns a byte sized array of bytes that contains the
    /// supplied <see cref="HoiPacket2"/> formatted in a
    /// HOI2 compliant fashion.
    /// </returns>
    public static byte[] GetBytes(HoiPacket2 packet)
    {
      if(packet == null)
        throw new ArgumentNullException("packet");

      List<byte[]> frags = new List<byte[]>();
      // A 16-bit running total, so fragments adding up past 65535 bytes wrap around and the array
      // below comes out too short; the public constructor refuses packets over 65535 bytes in all.
      UInt16 fragLen = 0;
      if(packet.Fragments != null)
      {
        byte[] bytes = null;
        foreach(DataFragment frag in packet.Fragments)
        {
          bytes = frag.GetBytes(true);
          frags.Add(bytes);
          fragLen += (UInt16)bytes.Length;
        }
      }

      // Sized for the header plus the fragment bytes gathered above, so header and fragments must
      // together write exactly this many bytes.
      byte[] formattedPacket = new byte[fragLen + PacketLength];
      {
        int offset = 0;
        {
          // Format and add header.
          if (!InjectInvalidInterfaceID)
            offset += ProtocolBitConverter.UInt8ToBytes(formattedPacket, offset, packet.InterfaceID);
          else
            offset += ProtocolBitConverter.UInt8ToBytes(formattedPacket, offset, mInvalidInterfaceID);

          if (!mInjectInvalidAction)
            offset += ProtocolBitConverter.UInt8ToBytes(formattedPacket, offset, (Byte)packet.Action);
          else
            offset += ProtocolBitConverter.UInt8ToBytes(formattedPacket, offset, mInvalidAction);

          if (!InjectInvalidActionID)
            offset += ProtocolBitConverter.UInt16ToBytes(formattedPacket, offset, packet.ActionID);
          else
            offset += ProtocolBitConverter.UInt16ToBytes(formattedPacket, offset, mInvalidActionID);

          offset += ProtocolBitConverter.UInt8ToBytes(formattedPacket, offset, packet.Version.MajorMinor);   // (Version)
          // The count comes from the packet, not from frags, and stays the same only because Add
          // is the only place fragments are added and it keeps both in step.
          offset += ProtocolBitConverter.UInt8ToBytes(formattedPacket, offset, packet.NumberOfFragments);

          foreach(byte[] frag in frags)
            offset += ProtocolBitConverter.BytesToBytes(formattedPacket, offset, frag, 0, frag.Length);
        }

        return formattedPacket;
      }
    }

    /// <summary>
    /// Creates a <see cref="SummaryDecodeItem"/> from the provided
    /// <see cref="DecodePacketContainer"/>.
    /// </summary>
    /// <param name="packet">
    /// The object to use to create the <see cref="SummaryDecodeItem"/>.
    /// </param>
    /// <returns>
    /// Returns a <see cref="SummaryDecodeItem"/> that represents the supplied packet
    /// data.
    /// </returns>
    internal static SummaryDecodeItem DecodeHoiPacket2(DecodePacketContainer packet)
    {
      HoiPacket2 hoiPacket = packet.HoiPacket2;
      SummaryDecodeItem decode = new SummaryDecodeItem("Hoi Protocol 2 Packet", Color.DarkGoldenrod, hoiPacket);

      // Get the HOI packet type.
      HarpAddress harpAddress = packet.HarpPacket2.DstAddress;
      // The direction comes from the log entry type; any other entry type stays Unknown, which
      // keeps the destination address and picks a fragment list by size further down.
      PacketDirection harpPacketDirection = PacketDirection.Unknown;
      if (packet.EntryType == LoggingEntryType.LogPacketLLTransmit)
        harpPacketDirection = PacketDirection.Send;
      else if (packet.EntryType == LoggingEntryType.LogPacketLLReceive)
        harpPacketDirection = PacketDirection.Receive;

      switch(harpPacketDirection)
      {
        case PacketDirection.Send:
          break;
        case PacketDirection.Receive:
          // For received packets the instrument is the sender, so the source address is the one
          // used to look up method names.
          harpAddress = packet.HarpPacket2.SrcAddress;
          break;
      }

      MethodDetails methodInfo = new MethodDetails();

      // Names are looked up only for HOI2 carried packets; otherwise methodInfo stays empty and
      // the built-in constant names below are used.
      if (packet.HarpPacket2.Protocol == HarpTransportableProtocol.Hoi2)
      {
        // Get the method names from the lookup database.
        if (hoiPacket.Action == HoiPacket2Constants.Hoi2Action.Event)
        {
          methodInfo = CommonDecode.GetEventName(harpAddress, packet.HoiPacket2);
        }
        else
        {
          methodInfo = CommonDecode.GetMethodDetails(harpAddress.ToString(), "0x" + hoiPacket.InterfaceID.ToString("X2") , hoiPacket.ActionID.ToString());
        }
      }

      // If there are no method names based on the interface and action IDs, then we
      // will use the default build in firmware constant strings (below).

      BaseDecodeItem item;

      // Hoi packet headers.
      item = new BaseDecodeItem(new Byte[]{hoiPacket.InterfaceID}, string.Format("Interface ID:           0x{0:X2}                             ({0})", hoiPacket.InterfaceID));
      decode.Add(item);

      item = new BaseDecodeItem(new Byte[]{(Byte)hoiPacket.Action}, string.Format("Action:                 0x{0:X2}                             ({1})", (byte)hoiPacket.Action, hoiPacket.Action));
      decode.Add(item);

      //Current firmware protocol implements only general interface ID, so we don't look up action IDs.
      if (hoiPacket.Action == HoiPacket2Constants.Hoi2Action.UpStreamSystemEvent ||
        hoiPacket.Action == HoiPacket2Constants.Hoi2Action.DownStreamSystemEvent)
      {
        // System events are shown by casting the action ID to the firmware event enum; an ID with
        // no enum member shows as its number.
        FirmwareConstants2.SystemEvents.Event eventName = (FirmwareConstants2.SystemEvents.Event)hoiPacket.ActionID;
        item = new BaseDecodeItem(BitConverter.GetBytes(hoiPacket.ActionID), string.Format("Action ID:              0x{0:X4}                           ({1})", hoiPacket.ActionID, eventName));
      }
      else
      {
        string methodName = string.Empty;
        // Expects MethodDetails to start with a non-null mName, since a failed lookup falls
        // through to the default names below.
        if (methodInfo.mName.Length > 0)
        {
          methodName = methodInfo.mName;
        }
        else if (hoiPacket.InterfaceID == 0)
        {
          //General packets are actually Default Methods.
          methodName = ((FirmwareConstants2.DefaultMethodsInterface.DefaultMethodActionId)hoiPacket.ActionID).ToString();
        }
        else
        {
          //Any other method name we don't have any lookup, so display the ID in the name field.
          methodName = hoiPacket.ActionID.ToString();
        }
        item = new BaseDecodeItem(BitConverter.GetBytes(hoiPacket.ActionID), string.Format("Action ID:              0x{0:X4}                           ({1})", hoiPacket.ActionID, methodName));
      }

      decode.Add(item);

      item = new BaseDecodeItem(new Byte[]{hoiPacket.Version.MajorMinor}, string.Format("Version:                0x{0:X2}                             (V{1})", hoiPacket.Version.MajorMinor, hoiPacket.Version.ToString()));
      decode.Add(item);

      SummaryDecodeItem numFragments = new SummaryDecodeItem(string.Format("Number Of Fragments:  0x{0:X2}                             ({0})", hoiPacket.NumberOfFragments), Color.DarkGoldenrod, null );
      decode.Add(numFragments);

      XmlNodeList fragList = null;

      // As our default stand, we rely on the Fragment Index to determine the specifics.
      // The Application Protocol Definitions (XMLs) are mainly driven by command flow, that it
      // has two columns; one is for Send(to) and the other for Receive(from).
      switch (harpPacketDirection)
      {
        case PacketDirection.Send:
          fragList = methodInfo.InList;
          break;
        case PacketDirection.Receive:
          fragList = methodInfo.OutList;
          break;
        default:
          //This issue occurs because the input/output frag count actually alters out list to be the same size as input.
          // We decided to do a check and for now, it looks like returning a input is correct.
          // This should have no negative effects, because all instances of nodes that do not have a corresponding 
          // SEND have the same request argument length.
          if (methodInfo.InList == null && methodInfo.OutList != null)
          {
            fragList = methodInfo.OutList;
          }
          else if (methodInfo.OutList == null && methodInfo.InList != null)
          {
            fragList = methodInfo.InList;
          }
          else if (methodInfo.InList != null && methodInfo.OutList != null)
          {
            // With no direction known, the longer of the two argument lists is used, so every
            // fragment has a definition wherever one exists.
            fragList = (methodInfo.InList.Count > methodInfo.OutList.Count) ? methodInfo.InList : methodInfo.OutList;
          }
          break;
      }

      if (IsException(hoiPacket))
      {
        numFragments.Add(DataFragmentDecoder.DecodeFragmentsAsError(hoiPacket.Fragments));
      }
      else if (IsWarning(hoiPacket))
      {
        // <in case of error>
        // Warning code uint16
        // Warning msg       str[<len>:<msg as ASCII>]
        numFragments.Add(DataFragmentDecoder.DecodeFragmentsAsError(hoiPacket.Fragments));
        // Warnings decode the first two fragments (code and message) as an error, then the rest
        // from fragment index 2 on against the method's argument list.
        numFragments.Add(DataFragmentDecoder.DecodeFragments(hoiPacket.Fragments, 2, fragList, methodInfo));
      }
      else
      {
        List<BaseDecodeItem> contents = DataFragmentDecoder.DecodeFragments( hoiPacket.Fragments, 0, fragList, methodInfo );

        if( hoiPacket.Action == HoiPacket2Constants.Hoi2Action.Event)
        {
          int maxLength = 0;
          foreach (BaseDecodeItem item2 in contents)
          {
              // Finds the widest line so the annotations added below start in one column.
              maxLength = (maxLength > item2.Text.Length) ? maxLength : item2.Text.Length;
          }

          // Two spaces of padding are added to the widest width; from the fifth line on the
          // padding is taken back off.
          maxLength = maxLength + 2;

          for (int j = 0; j < contents.Count; j++)
          {
              if (j == 4)
              {
                  maxLength = maxLength - 2;
              }

              // Empty lines stay empty so no line made only of spaces is shown.
              if (contents[j].Text.Length > 0)
              {
                  while (contents[j].Text.Length < maxLength)
                  {
                      contents[j].Text = contents[j].Text + ' ';
                  }
              }

          }
          // ActionID is read here as an event action; contents[1] and contents[2] are assumed to
          // exist for the register cases, while only the notification case checks its count.
          switch((HoiPacket2Constants.Hoi2EventAction)hoiPacket.ActionID)
          {
            case HoiPacket2Constants.Hoi2EventAction.EventRegisterDeregisterRequest:
              // The first fragment's data is taken to be a bool for register requests and an
              // HcResult for responses; any other type throws an invalid cast here.
              contents[1].Text += ((bool)hoiPacket.Fragments[0].FragmentData) ? "(Register)" : "(Unregister)";
              contents[2].Text += "(Producer's Event ID)";
              break;
            case HoiPacket2Constants.Hoi2EventAction.EventRegisterDeregisterResponse:
              HcResult exception = (HcResult)hoiPacket.Fragments[0].FragmentData;
              contents[1].Text += string.Format("(0x{0:X4})", (UInt16)exception);
              break;
            case HoiPacket2Constants.Hoi2EventAction.EventNotification:
              contents[1].Text += "(Producer's Event ID)";
              if (contents.Count > 2) // Fragment index 2 may not be valid.
              {
                contents[2].Text += "(Event Data)";
              }
              break;
          }
        }
        numFragments.Add(contents);
      }

      return decode;
    }

    /// <summary>
    /// Indicates if the packet represents a command action (i.e.
    /// <see cref="HoiPacket2Constants.Hoi2Action.CommandRequest"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.CommandResponse"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.CommandException"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.CommandAck"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.CommandWarning"/>).
    /// </summary>
    /// <param name="packet">
    /// The object whose <see cref="HoiPacket2.Action"/> field is to be checked.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet's action is a command; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsCommand(HoiPacket2 packet)
    {
      if(packet == null)
        return false;
      return (packet.Action == HoiPacket2Constants.Hoi2Action.CommandAck ||
              packet.Action == HoiPacket2Constants.Hoi2Action.CommandException ||
              packet.Action == HoiPacket2Constants.Hoi2Action.CommandRequest ||
              packet.Action == HoiPacket2Constants.Hoi2Action.CommandResponse ||
              packet.Action == HoiPacket2Constants.Hoi2Action.CommandWarning);
    }

    /// <summary>
    /// Indicates if the packet represents a status action (i.e.
    /// <see cref="HoiPacket2Constants.Hoi2Action.StatusException"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.StatusRequest"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.StatusResponse"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.StatusWarning"/>).
    /// </summary>
    /// <param name="packet">
    /// The object whose <see cref="HoiPacket2.Action"/> field is to be checked.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet's action is a status method; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsStatus(HoiPacket2 packet)
    {
      if(packet == null)
        return false;

      return (packet.Action == HoiPacket2Constants.Hoi2Action.StatusException ||
              packet.Action == HoiPacket2Constants.Hoi2Action.StatusRequest ||
              packet.Action == HoiPacket2Constants.Hoi2Action.StatusResponse||
              packet.Action == HoiPacket2Constants.Hoi2Action.StatusWarning);
    }

    /// <summary>
    /// Indicates if the packet represents a request action (i.e.
    /// <see cref="HoiPacket2Constants.Hoi2Action.StatusRequest"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.CommandRequest"/>).
    /// </summary>
    /// <param name="packet">
    /// The object whose <see cref="HoiPacket2.Action"/> field is to be checked.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet's action is a request method; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsRequest(HoiPacket2 packet)
    {
      if(packet == null)
        return false;

      return (packet.Action == HoiPacket2Constants.Hoi2Action.CommandRequest ||
          packet.Action == HoiPacket2Constants.Hoi2Action.StatusRequest);
    }

    /// <summary>
    /// Indicates if the packet represents a response action (i.e.
    /// <see cref="HoiPacket2Constants.Hoi2Action.StatusResponse"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.InvalidActionResponse"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.CommandResponse"/>).
    /// </summary>
    /// <param name="packet">
    /// The object whose <see cref="HoiPacket2.Action"/> field is to be checked.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet's action is a response method; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsResponse(HoiPacket2 packet)
    {
      if(packet == null)
        return false;

      return (packet.Action == HoiPacket2Constants.Hoi2Action.StatusResponse ||
          packet.Action == HoiPacket2Constants.Hoi2Action.InvalidActionResponse ||
          packet.Action == HoiPacket2Constants.Hoi2Action.CommandResponse);
    }

    /// <summary>
    /// Indicates if the packet represents a system event action (i.e.
    /// <see cref="HoiPacket2Constants.Hoi2Action.DownStreamSystemEvent"/>,
    /// <see cref="HoiPacket2Constants.Hoi2Action.UpStreamSystemEvent"/>).
    /// </summary>
    /// <param name="packet">
    /// The object whose <see cref="HoiPacket2.Action"/> field is to be checked.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet's action is a system event; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsSystemEvent(HoiPacket2 packet)
    {
      if(packet == null)
        return false;

      return (packet.Action == HoiPacket2Constants.Hoi2Action.DownStreamSystemEvent ||
          packet.Action == HoiPacket2Constants.Hoi2Action.UpStreamSystemEvent);
    }

    /// <summary>
    /// Indicates if the packet represents an instrument event action.
    /// </summary>
    /// <param name="packet">
    /// The object whose <see cref="HoiPacket2.Action"/> field is to be checked.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet's action is an event action; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsInstrumentEvent(HoiPacket2 packet)
    {
      if(packet == null)
        return false;

      
      return (packet.Action == HoiPacket2Constants.Hoi2Action.Event) && 
        (packet.ActionID == (UInt16)HoiPacket2Constants.Hoi2ActionEventActionId.Event);
        
    }

    /// <summary>
    /// Indicates if the packet represents an instrument event configuration action.
    /// </summary>
    /// <param name="packet">
    /// The object whose <see cref="HoiPacket2.Action"/> field is to be checked.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet's action is an event configuration action; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsInstrumentEventConfiguration(HoiPacket2 packet)
    {
      if(packet == null)
        return false;

      
      return (packet.Action == HoiPacket2Constants.Hoi2Action.Event) && 
        !(packet.ActionID == 
          (UInt16)HoiPacket2Constants.Hoi2ActionEventActionId.Event);
        
    }

    /// <summary>
    /// Indicates if the packet represents an acknowledge.
    /// </summary>
    /// <param name="packet">
    /// The object whose <see cref="HoiPacket2.Action"/> field is to be checked.
    /// </param>
    ///<remarks>
    /// The definition of ACK can vary depend on how you look at it.
    /// Generally ACK means it is a positive response and Nak is a negative reponse.
    /// As far as HOI is concerned, Nak is still a response.  Need to look at record
    /// to differentiate these packets.
    /// </remarks>
    public static bool IsAck(HoiPacket2 packet)
    {
      if(packet == null)
        return false;
      return packet.Action == HoiPacket2Constants.Hoi2Action.CommandAck;
    }

    /// <summary>
    /// Indicates if the packet represents an exception.
    /// </summary>
    /// <param name="packet">
    /// The object to check.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet indicates an exception occurred; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsException(HoiPacket2 packet)
    {
      if(packet == null)
        return false;
      // A deregistration event whose first fragment is not Ok counts as an exception even though
      // its action is Event.
      if(packet.Action == HoiPacket2Constants.Hoi2Action.Event &&
        packet.ActionID == (ushort)HoiPacket2Constants.Hoi2ActionEventActionId.Deregistration &&
        packet.Fragments.Count > 0)
      {
        if ((HcResult)packet.Fragments[0].FragmentData != HcResult.Success)
          return true;
      }
      
      return (packet.Action == HoiPacket2Constants.Hoi2Action.StatusException
        || packet.Action == HoiPacket2Constants.Hoi2Action.CommandException
        || packet.Action == HoiPacket2Constants.Hoi2Action.InvalidActionResponse);
    }

    /// <summary>
    /// Indicates if the packet represents a warning.
    /// </summary>
    /// <param name="packet">
    /// The object to check.
    /// </param>
    /// <returns>
    /// Returns <see langword="true"/> if the packet indicates a warning occurred; otherwise, returns <see langword="false"/>.
    /// </returns>
    public static bool IsWarning(HoiPacket2 packet)
    {
      if(packet == null)
        return false;
      return (packet.Action == HoiPacket2Constants.Hoi2Action.StatusWarning
        || packet.Action == HoiPacket2Constants.Hoi2Action.CommandWarning);
    }

    /// <summary>
    /// Returns the exception (or warning) string for the <see cref="HoiPacket2"/> provided.
    /// </summary>
    /// <param name="packet">
    /// The object whose exception is to be retrieved.
    /// </param>
    /// <returns>
    /// Returns the exception string.
    /// </returns>
    /// <remarks>
    /// This method will throw an exception if the packet does not represent an exception
    /// or the exception string is not in the proper format.  If it is expected that the
    /// exception string may not be properly formatted, the client should use the
    /// <see cref="IsException"/> method prior to calling this method.
    /// </remarks>
    public static string ExceptionString(HoiPacket2 packet)
    {
      string exceptionString;
      if(IsException(packet))
      {
        DataFragment fragment = packet.Fragments[0];
        // A version mismatch returns fixed text without reading fragment 1, since such a packet
        // need not carry a message string.
        if((HcResult)fragment.FragmentData == HcResult.NetworkIncompatibleProtocolVersion)
          return "Invalid protocol version.";
        // Fragment 1 is indexed with no count check, so an exception packet with one fragment
        // throws here.
        if(packet.Fragments[1].Format != Parameter.ParameterTypes.String)
          exceptionString = "Exception string not formatted properly.";
        else
          exceptionString = packet.Fragments[1].ToString();
      }
      else
        exceptionString = "The HoiPacket does not represent an exception.";

      return exceptionString;
    }

    /// <summary>
    /// Returns the exception code as a <see langword="UInt16"/> for the <see cref="HoiPacket2"/>
    /// provided.
    /// </summary>
    /// <param name="packet">
    /// The object whose exception code is to be retrieved.
    /// </param>
    /// <returns>
    /// Returns the exception code as a <see langword="UInt16"/> value.
    /// </returns>
    /// <remarks>
    /// This method will throw an exception if the packet does not represent an exception
    /// or the exception code is not in the proper format.  If it is expected that the
    /// exception code may not be properly formatted, the client should use the
    /// <see cref="IsException"/> method prior to calling this method.
    /// </remarks>
    public static UInt16 ExceptionCodeAsNative(HoiPacket2 packet)
    {
      if(IsException(packet))
      {
        if(packet.Fragments[0].Format != Parameter.ParameterTypes.UInt16Bit)
          throw new ArgumentException("Exception string not formatted properly.");
        return (UInt16)packet.Fragments[0].FragmentData;
      }
      throw new ArgumentException("The HoiPacket does not represent an exception.");
    }

    /// <summary>
    /// Returns the exception code as a <see cref="HcResult"/> enum for the <see cref="HoiPacket2"/>
    /// provided.
    /// </summary>
    /// <param name="packet">
    /// The object whose exception code is to be retrieved.
    /// </param>
    /// <returns>
    /// Returns the exception code as a <see cref="HcResult"/> enum value.
    /// </returns>
    /// <remarks>
    /// This method will throw an exception if the packet does not represent an exception
    /// or the exception code is not in the proper format.  If it is expected that the
    /// exception code may not be properly formatted, the client should use the
    /// <see cref="IsException"/> method prior to calling this method.
    /// </remarks>
    public static HcResult ExceptionCodeAsHcResult(HoiPacket2 packet)
    {
      if(IsException(packet))
      {
        if(packet.Fragments[0].Format != Parameter.ParameterTypes.HcResult)
          throw new ArgumentException("Exception string not formatted properly.");
        return (HcResult)packet.Fragments[0].FragmentData;
      }
      throw new ArgumentException("The HoiPacket does not represent an exception.");
    }

    /// <summary>
    /// Calculates the length of the provided <see cref="HoiPacket2"/>.
    /// </summary>
    /// <param name="packet">
    /// The object whose length is being calculated.
    /// </param>
    /// <returns>
    /// Returns an <see langword="int"/> that represents the length of the packet in bytes.
    /// </returns>
    public static int GetPacketLength(HoiPacket2 packet)
    {
      int ret = PacketLength;
      foreach(DataFragment frag in packet.Fragments)
      {
        // Fragment Length excludes its header, so both are added; e.g. two fragments of 4 data
        // bytes with header size H come to 6 + 2*(4 + H).
        ret += frag.Length + DataFragment.HeaderSize; 
      }
      return ret;
    }

    public static bool IsCompatible(Version version)
    {
      // If the version in the packet is greater than our latest then we are incompatible.
      return LatestVersion >= version.MajorMinor;
    }

    public static List<HcResultEx> GetHcResults(HoiPacket2 packet)
    {
      List<HcResultEx> results = new List<HcResultEx>();
      if(IsException(packet) || IsWarning(packet))
      {
        string exception = packet.Fragments[1].ToString();

        // Remove all of the hex identifiers.
	    exception = exception.Replace("0x", "");
	    exception = exception.Replace("0X", "");

        // The string is a ';' separated list of "address:interface,actionID,result" entries, with
        // the last three in hex.
        string[] parentExceptions = exception.Split(new char[]{';'} );
        for(int i = 0; i < parentExceptions.Length; i++)
        {
          try
          {
            string[] layers = parentExceptions[i].Split(new char[]{':'});
            string[] hoiLayers = layers[1].Split(new char[]{','});
            // An entry with a missing part or bad hex throws inside the try and is skipped, so
            // only well-formed entries reach the list.
            results.Add( new HcResultEx(new HarpAddress(layers[0]),
              System.Convert.ToByte(hoiLayers[0], 16),
              System.Convert.ToUInt16(hoiLayers[1], 16),
              (HcResult)System.Convert.ToUInt16(hoiLayers[2],16)) );
          }
          catch(Exception)
          {
            // Empty catch so that if we encounter a bad layer when unnesting it doesn't throw.
          }
        }
      }
      return results;
    }

    internal static bool InjectInvalidInterfaceID
    {
      get
      {
        return mInjectInvalidInterfaceID;
      }
      set
      {
        mInjectInvalidInterfaceID = value;
      }
    }

    internal static bool InjectInvalidAction
    {
      get
      {
        return mInjectInvalidAction;
      }
      set
      {
        mInjectInvalidAction = value;
      }
    }

    internal static bool InjectInvalidActionID
    {
      get
      {
        return mInjectInvalidActionID;
      }
      set
      {
        mInjectInvalidActionID = value;
      }
    }
  }

  #region HOI packet processor
  /// <summary>
  /// Simple class to hold a packet's contents.
  /// </summary>
  [ComVisible(false)]
  public class HoiPacket2
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte                          mInterfaceID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private HoiPacket2Constants.Hoi2Action                  mAction;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort                       mActionID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Version                 mVersion;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte                    mNumberOfFragments;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<DataFragment>      mFragments;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object                  mContext;

    internal HoiPacket2(object context)
    {
      // Packets built here take the newest version until Convert overwrites it with the version
      // read from the wire.
      mVersion = new Version(HoiDecoder2.LatestVersion);
      mFragments = new List<DataFragment>();
      mAction = HoiPacket2Constants.Hoi2Action.StatusRequest;
      mActionID = 0;
      mContext = context;
    }

    /// <summary>
    /// Constructs a packet that represent the provided parameters.
    /// </summary>
    /// <param name="interfaceID">
    /// The interface ID to use for the packet.
    /// </param>
    /// <param name="action">
    /// The action to use for the packet.
    /// </param>
    /// <param name="actionID">
    /// The action ID to use for the packet.
    /// </param>
    /// <param name="parameters">
    /// An array of parameters that will represent the fragments in the packet.
    /// If the parameter is of a supported type (derived from
    /// <see cref="NativeParameter"/>, <see cref="HcResult"/>,
    /// or another <see cref="System.Collections.ICollection"/> that meets these criteria) or
    /// derived from <see cref="ComplexDataTypeWrapper"/>, then the fragment
    /// will be stored in formatted mode.  Otherwise, the parameter
    /// will be placed, raw, in the fragment.
    /// </param>
    /// <param name="context">
    /// An <see cref="object"/> that, if non null, will be stored in the
    /// packet to be returned in an event.
    /// </param>
    public HoiPacket2(byte interfaceID, HoiPacket2Constants.Hoi2Action action, ushort actionID, object[] parameters, object context)
    {
      mVersion = new Version(HoiDecoder2.LatestVersion);
      mFragments = new List<DataFragment>();
      mInterfaceID = interfaceID;
      mAction = action;
      mActionID = actionID;
      if(parameters != null)
      {
        foreach(object parameter in parameters)
          Add(new DataFragment(parameter, true));
      }
      // Int64 keeps the sum from wrapping, so the 65535-byte limit below cannot be passed by
      // overflow.
      Int64 fragLen = 0;
      foreach(DataFragment frag in Fragments)
      {
        // RawLength is the size used to check the limit; GetBytes writes the bytes from
        // frag.GetBytes(true).
        fragLen += frag.RawLength;
      }

      if( fragLen + HoiDecoder2.PacketLength > UInt16.MaxValue )
        throw new ArgumentOutOfRangeException();

      mContext = context;
    }

    #region Public object members
    /// <summary>
    /// The interface ID for the packet.
    /// </summary>
    public Byte InterfaceID
    {
      get
      {
        return mInterfaceID;
      }
      internal set
      {
        mInterfaceID = value;
      }
    }

    /// <summary>
    /// The action for the packet.
    /// <seealso cref="HoiPacket2Constants.Hoi2Action"/>
    /// </summary>
    public HoiPacket2Constants.Hoi2Action Action
    {
      get
      {
        return mAction;
      }
      internal set
      {
        mAction = value;
      }
    }

    /// <summary>
    /// The action ID for the packet.
    /// </summary>
    public ushort ActionID
    {
      get
      {
        return mActionID;
      }
      internal set
      {
        mActionID = value;
      }
    }

    /// <summary>
    /// The version for the packet.
    /// </summary>
    public Version Version
    {
      get
      {
        return mVersion;
      }
      internal set
      {
        mVersion = value;
      }
    }

    /// <summary>
    /// The number of fragments for the packet.
    /// </summary>
    public Byte NumberOfFragments
    {
      get
      {
        return mNumberOfFragments;
      }
      internal set
      {
        mNumberOfFragments = value;
      }
    }

    /// <summary>
    /// Enumeration of the fragments for the packet.
    /// </summary>
    public System.Collections.ObjectModel.ReadOnlyCollection<DataFragment> Fragments
    {
      get
      {
        // A read-only view, so callers cannot add fragments behind NumberOfFragments.
        return mFragments.AsReadOnly();
      }
    }
    #endregion

    #region Private and internal members
    internal void Add(DataFragment fragment)
    {
      mFragments.Add(fragment);
      // The byte count is kept equal to the list so GetBytes writes a count matching the fragments
      // that follow; a 256th fragment wraps it to 0.
      mNumberOfFragments = (Byte)mFragments.Count;
    }

    internal object Context
    {
      get
      {
        return mContext;
      }
    }
    #endregion
  }

  /// <summary>
  /// The event arguments passed from the <see cref="NetworkInterfaceComponent"/>
  /// in response to the <see cref="NetworkInterfaceComponent.HoiPacketReceived"/>
  /// event.
  /// </summary>
  /// <remarks>
  /// The delegate of <see cref="NetworkInterfaceComponent.HoiPacketReceived"/> is
  /// passed a parameter of type <see cref="HoiEventArgs2"/>.  With this
  /// information, the client can determine where the packet came from and
  /// access the packet contents.
  /// </remarks>
  [ComVisible(false)]
  public class HoiEventArgs2 : EventArgs
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private HarpAddress mSrcAddress;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private HoiPacket2 mPacket;

    /// <summary>
    /// Initializes a new instance of the <see cref="HoiEventArgs2"/>
    /// class.
    /// </summary>
    /// <param name="srcAddress">
    /// The address of the instrument that sent the packet.
    /// </param>
    /// <param name="packet">
    /// The packet that was received from the instrument.
    /// </param>
    public HoiEventArgs2(HarpAddress srcAddress, HoiPacket2 packet)
    {
      mSrcAddress = srcAddress;
      mPacket = packet;
    }

    /// <summary>
    /// The address of the instrument that sent the packet.
    /// </summary>
    public HarpAddress Sender
    {
      get
      {
        return mSrcAddress;
      }
    }

    /// <summary>
    /// The packet that was received. For the contents see <see cref="HoiPacket2" />
    /// </summary>
    public HoiPacket2 Packet
    {
      get
      {
        return mPacket;
      }
    }
  }

  [ComVisible(true)]
  public class HoiPacket2Constants
  {
    /// <summary>
    /// Represents the action that a HOI2 packet contains.
    /// </summary>
    [Guid("251BBFB3-518D-4091-8AAB-5E12A1924875")]
    [ComVisible(true)]
    public enum Hoi2Action : int
    {
      /// <summary>
      /// Indicates that a HOI2 packet requests the receiver to send its status items.
      /// </summary>
      StatusRequest         = 0x00,
      /// <summary>
      /// Indicates that a HOI2 packet is a status response to a status request(see
      /// <see cref="StatusRequest"/>) packet.
      /// </summary>
      StatusResponse        = 0x01,
      /// <summary>
      /// Indicates that a HOI2 packet is a status response to a status request(see
      /// <see cref="StatusRequest"/>) packet that contains errors.
      /// </summary>
      StatusException       = 0x02,
      /// <summary>
      /// Indicates that a HOI2 packet requests the receiver to take some action.
      /// </summary>
      CommandRequest        = 0x03,
      /// <summary>
      /// Indicates that a HOI2 packet is a command response to a command request(see
      /// <see cref="CommandRequest"/>) packet.
      /// </summary>
      CommandResponse       = 0x04,
      /// <summary>
      /// Indicates that a HOI2 packet is a command response to a command request(see
      /// <see cref="CommandRequest"/>) packet that contains errors.
      /// </summary>
      CommandException      = 0x05,
      /// <summary>
      /// Indicates that a HOI2 packet is a acknowledgment to a command request(see
      /// <see cref="CommandRequest"/>) packet.
      /// </summary>
      CommandAck            = 0x06,
      /// <summary>
      /// Indicates the HOI2 packet is an upstream system event.
      /// </summary>
      UpStreamSystemEvent   = 0x07,
      /// <summary>
      /// Indicates the HOI2 packet is a downstream system event.
      /// </summary>
      DownStreamSystemEvent = 0x08,
      /// <summary>
      /// Indicates the HOI2 packet was sent with a request/notify and is a notification
      /// of an event that happened on the producer.
      /// </summary>
      Event                 = 0x09,
      /// <summary>
      /// Indicates the HOI2 packet is a response to acknowledge the
      /// interface or method does not exist.
      /// </summary>
      InvalidActionResponse = 0x0A,
      /// <summary>
      /// Indicates that a HOI2 packet is a status response to a status request(see
      /// <see cref="StatusRequest"/>) packet that indicates a lightweight warning.
      /// </summary>
      StatusWarning         = 0x0B,
      /// <summary>
      /// Indicates that a HOI2 packet is a command response to a command request(see
      /// <see cref="CommandRequest"/>) packet that indicates a lightweight warning.
      /// </summary>
      CommandWarning        = 0x0C,
    }

    public enum Hoi2ActionEventActionId : int
    {
      Registration = 0x0001,
      Deregistration = 0x0002,
      Event = 0x0003,
    }

    public enum Hoi2EventAction : int
    {
      EventRegisterDeregisterRequest = 0x0001,
      EventRegisterDeregisterResponse = 0x0002,
      EventNotification = 0x0003,
    }
  }
  #endregion

  /// <summary>
  /// Thrown when the HOI packet has timed out and the specified number of retries has been exhausted.
  /// </summary>
  /// <remarks>
  /// Client status and command requests can throw a <b>HoiTimeoutException</b>.
  ///  <note>
  ///    <dl>
  ///      <dt><b>Note</b></dt>
  ///      <dd>
  ///        Any method that throws an error also throws an exception.  Methods can throw an
  ///        exception for other reasons than exceeding a time out value.
  ///      </dd>
  ///    </dl>
  ///   </note>
  /// The <see cref="TransactionContainer"/> property can return for the user the list of
  /// <see cref="HarpPacket2"/> objects that the time out relates to.
  /// </remarks>
  [ComVisible(false)]
  public class HoiTimeoutException : Exception
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private HarpTransactionContainer mTransactionContainer;
    
    internal HoiTimeoutException(HarpTransactionContainer transactionContainer)
    {
      mTransactionContainer = transactionContainer;
    }

    /// <summary>
    /// Retrieves the <see cref="HarpTransactionContainer"/> this
    /// exception relates to.
    /// </summary>
    public HarpTransactionContainer TransactionContainer
    {
      get
      {
        return mTransactionContainer;
      }
    }
  }

  /// <summary>
  /// Thrown when the HOI packet has failed.
  /// If the HOI failure requires just that the associated <see cref="HarpPacket2"/>'s be
  /// returned, there is no need to
  /// use the exception (it only returns an error code so there is not need).
  /// However, if the HOI has returned an exception,
  /// the <see cref="HoiException"/> gives the user access to both the error code and a
  /// string description (if applicable).
  /// </summary>
  /// <remarks>
  /// All methods that require a HOI response should be placed within a 
  /// <b>try...catch</b> block to properly handle a <b>HoiException</b>.
  /// Methods that require a response are generally command and request methods.
  /// The user must be aware that inserting modules, deleting modules, and
  /// moving the carrier device all require responses and can throw a <b>HoiException</b>.
  /// </remarks>
  [ComVisible(false)]
  public class HoiException : Exception
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private HoiResult mResult;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private HarpTransactionContainer mTransactionContainer;
    
    internal HoiException(HarpTransactionContainer transactionContainer, HoiResult result)
    {
      mTransactionContainer = transactionContainer;
      mResult = result;
    }

    /// <summary>
    /// Returns the <see cref="HoiResult"/> indicating the result the HOI invocation.
    /// </summary>
    /// <remarks>
    /// The <see cref="HoiException"/> does not provide access to the original <see cref="HoiPacket2"/>.
    /// Only the <see cref="HarpPacket2"/>'s are available.
    /// </remarks>
    public HoiResult Result
    {
      get
      {
        return mResult;
      }
    }

    /// <summary>
    /// Retrieves the <see cref="HarpTransactionContainer"/> this
    /// exception relates to.
    /// </summary>
    public HarpTransactionContainer TransactionContainer
    {
      get
      {
        return mTransactionContainer;
      }
    }
  }
  

  /// <summary>
  /// The .NET wrapper for the Quasavel method argument type.
  /// </summary>
  /// <remarks>
  /// All Quasavel types are converted to .NET types during a command or request method call.
  /// The Quasavel types are cast to a .NET type that can contain native type arguments
  /// (such as <b>int</b> or <b>string</b>) or multiple arguments (such as an
  /// <b>ICollection</b>).  The interface mapping is shown below.
  /// Here <b>X</b> represents the .NET Type; for example <b>long</b> or
  /// <b>short</b>.  The table below shows
  /// how the types map to the Quasavel structs and enum values.
  /// <para>
  /// <div align="center">
  /// <table border="1">
  ///   <tr><td><b>Type</b></td>               <td width="380"><b>.NET Type</b></td></tr>
  ///   <tr><td vAlign="top">8-bit Boolean</td>      <td>bool</td></tr>
  ///   <tr><td vAlign="top">8-bit signed int</td>   <td>sbyte</td></tr>
  ///   <tr><td vAlign="top">8-bit unsigned int</td> <td>byte</td></tr>
  ///   <tr><td vAlign="top">16-bit signed int</td>    <td>short</td></tr>
  ///   <tr><td vAlign="top">16-bit unsigned int</td>  <td>ushort</td></tr>
  ///   <tr><td vAlign="top">32-bit signed int</td>    <td>int</td></tr>
  ///   <tr><td vAlign="top">32-bit unsigned int</td>  <td>uint</td></tr>
  ///   <tr><td vAlign="top">64-bit unsigned int</td>  <td>ulong</td></tr>
  ///   <tr><td vAlign="top">single precision float</td>    <td>float</td></tr>
  ///   <tr><td vAlign="top">double precision float</td>    <td>double</td></tr>
  ///   <tr><td vAlign="top">string</td>    <td>string</td></tr>
  ///   <tr><td vAlign="top">multi-entry list or array </td>    <td>System.Collection.Generic.ICollection&lt;<b>X</b>&gt;</td></tr>
  ///   <tr><td vAlign="top">structure</td>    <td>ComplexDataTypeWrapper</td></tr>
  /// </table>
  /// </div>
  /// </para>
  /// </remarks>
  [DebuggerDisplay("Name = {mName.ToString()}")]
  [ComVisible(false)]
  public class ComplexDataTypeWrapper
  {
    #region Globals
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string mName;  // This is the name of the structure on the instrument.
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool   mGlobal;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool   mNetworkType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal byte   mNetworkTypeIndex;
    #endregion
    #region Construction
    /// <summary>
    /// The default constructor.
    /// </summary>
    /// <remarks>Constructs a <see cref="ComplexDataTypeWrapper"/>.</remarks>
    public ComplexDataTypeWrapper()
    {
      mName = string.Empty;
      mGlobal = false;
      mNetworkType = false;
    }

    /// <summary>
    /// Constructks a more useful <see cref="ComplexDataTypeWrapper"/> object than
    /// <see cref="ComplexDataTypeWrapper"/>().
    /// </summary>
    /// <param name="name">Name of the complex data type.</param>
    /// <param name="global">Is the complex data type a global struct type?.</param>
    public ComplexDataTypeWrapper(string name, bool global)
    {
      mName = name;
      mGlobal = global;
      mNetworkType = false;
    }
    #endregion
    #region Properties
    /// <summary>
    /// The name of the structure.
    /// </summary>
    /// <remarks>
    /// Validity of the given name is controlled by the instrument that interprets
    /// the name. No attempt is made by the client side API to determine whether
    /// or not the given name is valid for the specified argument.
    /// </remarks>
    public string Name
    {
      get
      {
        return mName;
      }
    }

    /// <summary>
    /// Whether the name represents a <b>struct</b> or a <b>global struct</b>.
    /// </summary>
    /// <remarks>A <b>struct</b> is a data type that a method can use that may
    /// only exist while the method executes. Server methods may only use <b>structs</b>. A
    /// client may not invoke a method and pass a <b>struct</b>.  A <b>global
    /// struct</b> is data type that remains alive after the method call returns.
    /// A client can call a method to create a <b>global struct</b>. A <b>global
    /// struct</b> can also be created as a return value from the server to the
    /// client.  Once a <b>global struct</b> exists on the instrument, the name
    /// given to it can be passed to any method that requires that <b>struct</b>
    /// type as an argument.</remarks>
    public bool IsGlobal
    {
      get
      {
        return mGlobal;
      }
      set
      {
        mGlobal = value;
      }
    }

    /// <summary>
    /// Retrieves whether the this instance was created from a network
    /// type definition.
    /// </summary>
    public bool IsNetworkDefinedType
    {
      get
      {
        return mNetworkType;
      }
      internal set
      {
        mNetworkType = value;
      }
    }
    /// <summary>
    /// Retrieves the type definition index if this instance was
    /// created from a network type definition.
    /// </summary>
    public byte NetworkTypeIndex
    {
      get
      {
        return mNetworkTypeIndex;
      }
      internal set
      {
        mNetworkTypeIndex = value;
      }
    }
    #endregion
  }
}
