/*
 * Checks that the shared entity types serialize the same way through MessagePack, the Orleans
 * serializer and MongoDB BSON. For MessagePack, every round trip goes through RoundTrip. It
 * compares the output of the generated resolver with the output of the standard options, both
 * before and after reading, so a generated formatter must keep the same array key layout.
 * Hand-built object arrays then test reading shorter input, longer input and nil input against
 * OnOffLineData's positional layout.
 */
using CommonEntity;
using MessagePack;
using MessagePack.Resolvers;
using Microsoft.Extensions.DependencyInjection;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Orleans.Serialization;
using Xunit;

namespace Tests
{
    public class CommonEntityTests
    {
        /// <summary>
        /// CompositeResolver returns the first formatter that is not null, so generated formatters
        /// take priority and StandardResolver covers everything else.
        /// </summary>
        static readonly MessagePackSerializerOptions Generated = MessagePackSerializerOptions.Standard.WithResolver(
            CompositeResolver.Create(GeneratedMessagePackResolver.Instance, StandardResolver.Instance));

        /// <summary>
        /// A fixed Utc instant, including milliseconds, keeps the expected values independent of
        /// the clock and makes exact equality checks meaningful.
        /// </summary>
        static readonly DateTime Time = new DateTime(2026, 12, 14, 8, 30, 15, 250, DateTimeKind.Utc);

        static T RoundTrip<T>(T value)
        {
            // Without this check, a type missing from the generated resolver would silently fall
            // back to StandardResolver, and the byte comparison below would prove nothing.
            Assert.NotNull(GeneratedMessagePackResolver.Instance.GetFormatter<T>());
            var bytes = MessagePackSerializer.Serialize(value, Generated);
            // The generated bytes must match the standard options byte for byte, which pins the
            // generated key layout to the one defined on the type itself.
            Assert.Equal(MessagePackSerializer.Serialize(value, MessagePackSerializerOptions.Standard), bytes);
            var back = MessagePackSerializer.Deserialize<T>(bytes, Generated);
            // Re-serializing the deserialized value must reproduce the same bytes, so no field is
            // lost or changed when reading.
            Assert.Equal(bytes, MessagePackSerializer.Serialize(back, MessagePackSerializerOptions.Standard));
            return back;
        }

        [Fact]
        public void RecordsRoundTripThroughGeneratedResolverInTheirKeyLayout()
        {
            // The nested HttpActionData also exercises the formatter for a member object, and its
            // fields are checked after the round trip.
            var log = RoundTrip(new Interface3Log
            {
                HotelCode = "1085", HostNumber = "011002", RoomNumber = "8102", TriggerTime = Time, CommandType = "CheckIn",
                ActionData = new HttpActionData { Step = 1.5, RequestData = "{\"room\":\"8102\"}", ResponseData = "ok" },
            });
            Assert.Equal(1.5, log.ActionData.Step);
            Assert.Equal("ok", log.ActionData.ResponseData);
            var info = RoundTrip(new OtherServiceInfo { HotelCode = "1085", HostNumber = "011002", Address = "svc", StatusReceiver = 65535, LastUpdateTime = Time });
            Assert.Equal(65535, info.StatusReceiver);
            var push = RoundTrip(new NewRoomtusPush { code = 1085, hostnumber = "011002", roomNumber = "8102", address = "004001001", valve = 1, createtime = 1765699200 });
            Assert.Equal(1765699200, push.createtime);
        }

        [Fact]
        public void OnOffLineDataRoundTripsThroughOrleansSerializer()
        {
            // AddSerializer registers Orleans serialization in a standalone container, so the test
            // needs no silo.
            var serializer = new ServiceCollection().AddSerializer().BuildServiceProvider().GetRequiredService<Serializer>();
            var data = new OnOffLineData
            {
                HotelCode = "1085", MAC = "34-D0-B8-1F-02-A1", HostNumber = "011002", EndPoint = "127.0.0.1:3341",
                CurrentStatus = "1", CurrentTime = Time, RoomNumber = "8102", UnixTime = 1765699200,
            };
            // Strict equivalence compares every public member, including CurrentTime and the
            // nullable UnixTime.
            Assert.Equivalent(data, serializer.Deserialize<OnOffLineData>(serializer.SerializeToArray(data)), strict: true);
        }

        [Fact]
        public void MonitorRowBecomesBsonDocumentKeyedByItsObjectId()
        {
            var row = new IOTMonitorData_db
            {
                _id = ObjectId.GenerateNewId(), Step = 2, RequestId = "r-1", HotelCode = 1085, RoomNumber = "8102", CreateTime = Time,
                WhichOneDevice = new List<IotDeviceData> { new IotDeviceData { DeviceName = "Light", DeviceAddress = "004001001" } },
            };
            // The _id member maps onto the document's _id element, as the next assertion checks.
            var doc = row.ToBsonDocument();
            Assert.Equal(row._id, doc["_id"].AsObjectId);
            Assert.Equal("004001001", doc["WhichOneDevice"][0]["DeviceAddress"].AsString);
            // Reading the document back must restore an equivalent object, including the nested
            // device list.
            Assert.Equivalent(row, BsonSerializer.Deserialize<IOTMonitorData_db>(doc), strict: true);
        }

        [Fact]
        public void ShorterArrayLeavesTrailingFieldsAtDefaults()
        {
            // Seven positional elements follow OnOffLineData's key order up to RoomNumber, leaving
            // out the eighth key, UnixTime.
            var bytes = MessagePackSerializer.Serialize(new object[] { "1085", "mac", "011002", "ep", "1", Time, "8102" });
            var data = MessagePackSerializer.Deserialize<OnOffLineData>(bytes, Generated);
            Assert.Equal("8102", data.RoomNumber);
            Assert.Null(data.UnixTime);
        }

        [Fact]
        public void ExtraTrailingElementsAreSkippedWhole()
        {
            // Index 7 fills UnixTime. The extra nested array and string after it must be skipped.
            var bytes = MessagePackSerializer.Serialize(new object[] { "1085", "mac", "011002", "ep", "1", Time, "8102", 42L, new object[] { 1, "x" }, "tail" });
            var data = MessagePackSerializer.Deserialize<OnOffLineData>(bytes, Generated, out int bytesRead);
            Assert.Equal(42L, data.UnixTime);
            // bytesRead equal to the full length shows that the nested extra array was skipped
            // completely, not just its header.
            Assert.Equal(bytes.Length, bytesRead);
        }

        [Fact]
        public void NilReadsBackAsNull()
        {
            // A lone nil byte yields a null reference, not an empty object.
            Assert.Null(MessagePackSerializer.Deserialize<OnOffLineData>(new byte[] { MessagePackCode.Nil }, Generated));
            var log = MessagePackSerializer.Deserialize<Interface3Log>(MessagePackSerializer.Serialize(new Interface3Log(), Generated), Generated);
            // A null ActionData is written as nil and read back as null.
            Assert.Null(log.ActionData);
        }
    }
}
