using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace Quasavel.Components.TransportLayer.Protocols
{
	/// The Harp communication section is the next layer of protocol in the Quasavel Optics Interface.

	/// <summary>
/// This interface defines Harp messages as packets
/// </summary>

	[ComVisibleAttribute(false)]
    public interface IHarpProtocol : ITransportable, ITransportable3
	{
        ////========================================================================================\\
        /// <summary>
        /// This method introduces the Harpable protocol.
        /// </summary>
        /// <param name="harpable"><see cref="IHarpable"/>IHarpable reference</param>
		void Introduce(IHarpable harpable);

        ////========================================================================================\\
        /// <summary>
        /// This method is used to send harp messages.
        /// </summary>
        /// <param name="harpable"><see cref="IHarpable"/>IHarpable reference</param>
        /// <param name="srcAddress">source address</param>
        /// <param name="dstAddress">destination address</param>
        /// <param name="result"><see cref="HcResult">HcResult</see></param>
        /// <param name="action">action identifier</param>
        /// <param name="sequenceNumber">sequence number</param>
        /// <param name="responseRequired">whether or not a response is required</param>
        /// <param name="data">parameters</param>
        /// <param name="timeout">timeout</param>
        /// <param name="context">context</param>
        [Obsolete("This interface is obsolete. Use the overload that takes an IHarpTransactionContainer object.", false)]
        void Send(
            IHarpable harpable,
            HarpAddress srcAddress,
            HarpAddress dstAddress,
            HcResult result,
            byte action,
            byte sequenceNumber,
            bool responseRequired,
            byte[] data,
            Int32 timeout,
            object context);

        ////========================================================================================\\
        /// <summary>
        /// This method is used to send harp messages.
        /// </summary>
        /// <param name="harpable"><see cref="IHarpable"/>IHarpable reference</param>
        /// <param name="transactionContainer"><see cref="HarpTransactionContainer"/>HarpTransactionContainer reference</param>
        /// <param name="result"><see cref="HcResult">HcResult</see></param>
        /// <param name="action">action identifier</param>
        /// <param name="responseRequired">whether or not a response is required</param>
        /// <param name="data">parameters</param>
        /// <param name="timeout">timeout</param>
        /// <param name="context">context</param>
        void Send(
            IHarpable harpable,
            ref HarpTransactionContainer transactionContainer,
            HcResult result,
            byte action,
            bool responseRequired,
            byte[] data,
            Int32 timeout,
            object context);

        /// <summary>
        /// The result is a byte, so only 256 values (0 to 255) exist for each destination address.
        /// Numbers are requested per destination, which means different destinations can hold the
        /// same number at the same time.
        /// </summary>
        byte GetNextSequenceNumber(IHarpAddress destinationAddress);
        /// <summary>
        /// This takes back a number for the same destination it was obtained for. Destinations are
        /// passed as IHarpAddress, while Send takes HarpAddress.
        /// </summary>
        void ReleaseSequenceNumber(IHarpAddress destinationAddress, byte sequenceNumber);
    }
}
