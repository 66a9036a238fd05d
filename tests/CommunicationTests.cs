/*
 * Round-trips the uFdiUIP communication messages through DataContractSerializer and checks that
 * each field read back equals the one written. The connect and disconnect requests are abstract,
 * so two nested host types derive them and pass the identifiers to the base constructors.
 * RoundTrip writes an instance to a memory stream, rewinds it and reads a new instance of the same
 * static type, so every assertion is made on a fresh object, not on the one built in the test.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using uFdiUIP.DataTypes;
using uFdiUIP.DataTypes.Communication;
using uFdiUIP.DataTypes.Communication.FF;
using uFdiUIP.DataTypes.Communication.HART;
using uFdiUIP.DataTypes.Communication.Profibus;
using Xunit;

namespace Tests
{
    public class CommunicationTests
    {
        /// <summary>
        /// ConnectRequest and DisconnectRequest are abstract; a host derives its own.
        /// </summary>
        [DataContract]
        class HostConnectRequest : ConnectRequest
        {
            /// <summary>
            /// Hands the system tag to the base constructor; the round-trip test then reads
            /// SystemTag back from the deserialized copy.
            /// </summary>
            public HostConnectRequest(Guid systemTag) : base(systemTag) { }
        }

        /// <summary>
        /// The derived type carries DataContract too, since DataContractSerializer rejects a type
        /// that derives from a data contract without being one itself.
        /// </summary>
        [DataContract]
        class HostDisconnectRequest : DisconnectRequest
        {
            /// <summary>
            /// The base constructor takes the communication reference first, then the system tag,
            /// in that order.
            /// </summary>
            public HostDisconnectRequest(Guid commReference, Guid systemTag) : base(commReference, systemTag) { }
        }

        /// <summary>
        /// The serializer is built for typeof(T), so the nested host types are the root contract
        /// when passed as T and need no known-type list.
        /// </summary>
        static T RoundTrip<T>(T message)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, message);
                // Without rewinding, ReadObject would start at the end of what was just written
                // and find nothing to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ConnectAndDisconnectMessages_RoundTrip()
        {
            // One tag and one reference are reused across all four messages, so every assertion
            // compares against the same two values.
            Guid tag = Guid.NewGuid(), reference = Guid.NewGuid();

            Assert.Equal(tag, RoundTrip(new HostConnectRequest(tag)).SystemTag);
            var connected = RoundTrip(new ConnectResponse { CommunicationReference = reference, SystemTag = tag });
            Assert.Equal(reference, connected.CommunicationReference);
            Assert.Equal(tag, connected.SystemTag);
            var disconnect = RoundTrip(new HostDisconnectRequest(reference, tag));
            Assert.Equal(reference, disconnect.CommunicationReference);
            Assert.Equal(tag, disconnect.SystemTag);
            Assert.Equal(reference, RoundTrip(new DisconnectResponse { CommunicationReference = reference, SystemTag = tag }).CommunicationReference);
        }

        [Fact]
        public void HartTransaction_RoundTrips()
        {
            // The device address and data bytes are compared exactly as given; CommunicationData
            // is compared element by element.
            var request = RoundTrip(new HartTransactionRequest { Id = "1", DeviceAddress = "0000-00-00-554400", CommandNumber = 3, CommunicationData = new byte[] { 1, 2 } });
            Assert.Equal("0000-00-00-554400", request.DeviceAddress);
            Assert.Equal(3, request.CommandNumber);
            Assert.Equal(new byte[] { 1, 2 }, request.CommunicationData);

            // The status is built from 0x40 with CommandStatus set from ERR_BUSY. The test expects
            // DeviceStatus to read back as 0x40, CommandStatus to equal 32, and
            // CommunicationStatus to stay null when it is not given.
            var response = RoundTrip(new HartTransactionResponse
            {
                Id = "1",
                CommandNumber = 3,
                BurstFrame = true,
                ErrorInformation = new CommunicationError(),
                Status = new HartStatus(0x40) { CommandStatus = HartCommErrorCode.ERR_BUSY }
            });
            Assert.Equal("1", response.Id);
            Assert.True(response.BurstFrame);
            Assert.NotNull(response.ErrorInformation);
            Assert.Equal(0x40, response.Status.DeviceStatus);
            Assert.Equal(32, response.Status.CommandStatus);
            Assert.Null(response.Status.CommunicationStatus);
        }

        [Fact]
        public void ProfibusAndFFTransactions_RoundTrip()
        {
            var dpv1 = RoundTrip(new ProfibusDpv1TransactionRequest { DeviceAddress = "20", Slot = 1, Index = 2, Operation = Operation.Write });
            Assert.Equal(Operation.Write, dpv1.Operation);
            Assert.Equal(1, dpv1.Slot);
            Assert.Equal(2, dpv1.Index);
            var dpv1Response = RoundTrip(new ProfibusDpv1TransactionResponse { Slot = 1, CommunicationData = new byte[] { 9 }, ErrorCode = "DE80" });
            Assert.Equal(new byte[] { 9 }, dpv1Response.CommunicationData);
            Assert.Equal("DE80", dpv1Response.ErrorCode);

            // The u suffixes make the expected values the same uint type as Index and SubIndex, so
            // Assert.Equal compares both sides as uint.
            var ff = RoundTrip(new FFH1TransactionRequest { Index = 1000, SubIndex = 2, Operation = Operation.Read });
            Assert.Equal(Operation.Read, ff.Operation);
            Assert.Equal(1000u, ff.Index);
            Assert.Equal(2u, ff.SubIndex);
        }

        [Fact]
        public void WriteResult_RoundTrips()
        {
            // TransactionStatus is set by the initializer after the constructor has set the name,
            // status code and diagnostic information; all four must survive the round trip.
            var result = RoundTrip(new WriteResult("PV", StatusCode.Bad_NotWritable, new DiagnosticInformation()) { TransactionStatus = 2 });

            Assert.Equal("PV", result.Name);
            Assert.Equal(StatusCode.Bad_NotWritable, result.StatusCode);
            Assert.NotNull(result.DiagnosticInfo);
            Assert.Equal(2, result.TransactionStatus);
        }
    }
}
