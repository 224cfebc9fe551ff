/*
 * Maps a fixed set of shared record types, plus the generic lists and dictionaries they contain,
 * to MessagePack formatters that write each record as a positional array. GetFormatter<T> reads
 * FormatterCache<T>. The static constructor of that class asks the helper's type-to-number table
 * once per T and builds the matching formatter, or leaves null for an unknown type. Each record
 * formatter writes a lone nil for a null record, or an array header followed by every field in a
 * fixed order, reaching nested records, strings, DateTime and collections through options.Resolver
 * rather than through this class. Reading mirrors that order by index: it starts from a newly
 * constructed record, skips unknown indexes, and brackets the work between DepthStep and a depth
 * decrement.
 */
using System;
using MessagePack;

namespace MessagePack
{
    using System;
    using System.Buffers;
    using MessagePack;

    /// <summary>
    /// Resolves formatters only for the shared record types and collections listed in the lookup
    /// table below. For any other type it returns null, so it has to be combined with a standard
    /// resolver that can handle strings, DateTime, nullable longs and other primitives.
    /// </summary>
    public class GeneratedMessagePackResolver : global::MessagePack.IFormatterResolver
    {
        /// <summary>
        /// There is one shared instance because the constructor is private. Formatters are cached
        /// per type, so holding a second instance would gain nothing.
        /// </summary>
        public static readonly global::MessagePack.IFormatterResolver Instance = new GeneratedMessagePackResolver();

        /// <summary>
        /// The empty body reflects that this class keeps no per-instance state. All lookup results
        /// live in the static fields of FormatterCache&lt;T&gt;, so every reference to Instance
        /// sees the same cached formatters.
        /// </summary>
        GeneratedMessagePackResolver()
        {

        }

        /// <summary>
        /// Returns null for types not in the lookup table. A composite resolver then moves on to
        /// its next resolver instead of failing here.
        /// </summary>
        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            // The first read of FormatterCache<T>.Formatter for a given T runs that class's static
            // constructor, which performs the dictionary lookup. Every later call for the same T
            // is a plain field read. For example, GetFormatter<RentData>() yields a
            // RentDataFormatter, while GetFormatter<string>() yields null, which leaves strings to
            // another resolver in the chain.
            return FormatterCache<T>.Formatter;
        }

        /// <summary>
        /// The runtime runs this static constructor once per closed type T and makes it
        /// thread-safe, so each T is looked up only once. Every later call returns the same
        /// formatter instance, or the same null.
        /// </summary>
        static class FormatterCache<T>
        {
            /// <summary>
            /// The field is readonly, so only the static constructor below can assign it. Once that
            /// constructor has run, all threads reading the field see the same formatter, or the
            /// same null, for this T.
            /// </summary>
            internal static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> Formatter;

            /// <summary>
            /// The lookup uses typeof(T) as an exact key. A subclass of a listed record, or a List
            /// with a different element type, finds no entry and leaves Formatter null.
            /// </summary>
            static FormatterCache()
            {
                // The helper returns object because one table and one switch serve every T.
                // Passing typeof(T) ties the result to this closed type, so a non-null value is a
                // formatter built for exactly T, given the pairing in the table.
                var f = GeneratedMessagePackResolverGetFormatterHelper.GetFormatter(typeof(T));
                // An unlisted type leaves Formatter at null. It is never set to a fallback here.
                if (f != null)
                {
                    // The cast holds for each listed entry because each case builds the formatter
                    // for the same type as its key, for example key 13 for IotDeviceData and case
                    // 13 returning IotDeviceDataFormatter. If a key and a case were paired with
                    // different types, the cast would throw inside this static constructor. The
                    // runtime would then report a TypeInitializationException on each later use of
                    // FormatterCache for that T.
                    Formatter = (global::MessagePack.Formatters.IMessagePackFormatter<T>)f;
                }
            }
        }

        /// <summary>
        /// The class is static and private, so its table and switch are reached only from
        /// FormatterCache&lt;T&gt;, which calls GetFormatter once per closed type. Nothing is
        /// cached here; all caching is done by the generic class above.
        /// </summary>
        private static class GeneratedMessagePackResolverGetFormatterHelper
        {
            /// <summary>
            /// Each key must match its case number in GetFormatter below. If a type is added here
            /// without a matching case, the default branch makes it resolve to null. The capacity
            /// of 26 equals the number of entries.
            /// </summary>
            static readonly global::System.Collections.Generic.Dictionary<Type, int> lookup = new global::System.Collections.Generic.Dictionary<Type, int>(26)
            {
                {typeof(global::System.Collections.Generic.Dictionary<string, string>), 0 },
                {typeof(global::System.Collections.Generic.Dictionary<string, long>), 1 },
                {typeof(global::System.Collections.Generic.List<global::CommonEntity.DingShiReportDate>), 2 },
                {typeof(global::System.Collections.Generic.List<global::CommonEntity.IotDeviceData>), 3 },
                {typeof(global::System.Collections.Generic.List<global::CommonEntity.NengHao_Repeat>), 4 },
                {typeof(global::CommonEntity.CheckInData), 5 },
                {typeof(global::CommonEntity.CheckInYuanShidata), 6 },
                {typeof(global::CommonEntity.CheckOutData), 7 },
                {typeof(global::CommonEntity.DingShiReportDate), 8 },
                {typeof(global::CommonEntity.ForkSystem), 9 },
                {typeof(global::CommonEntity.HttpActionData), 10 },
                {typeof(global::CommonEntity.IOTMonitorData), 11 },
                {typeof(global::CommonEntity.Interface3Log), 12 },
                {typeof(global::CommonEntity.IotDeviceData), 13 },
                {typeof(global::CommonEntity.JianJie), 14 },
                {typeof(global::CommonEntity.MTakeCardData), 15 },
                {typeof(global::CommonEntity.NengHao), 16 },
                {typeof(global::CommonEntity.NengHao_Repeat), 17 },
                {typeof(global::CommonEntity.NewRoomtusPush), 18 },
                {typeof(global::CommonEntity.NewVersionHexData), 19 },
                {typeof(global::CommonEntity.OnOffLineData), 20 },
                {typeof(global::CommonEntity.OtherServiceInfo), 21 },
                {typeof(global::CommonEntity.RentData), 22 },
                {typeof(global::CommonEntity.StepInfo), 23 },
                {typeof(global::CommonEntity.UDPPackage), 24 },
                {typeof(global::CommonEntity.ZhiJie), 25 }
            };

            /// <summary>
            /// Works in two steps. The dictionary turns the Type into a small integer, and the
            /// switch turns that integer into a new formatter object. For
            /// typeof(List&lt;NengHao_Repeat&gt;) the table gives 4, and case 4 returns a
            /// ListFormatter&lt;NengHao_Repeat&gt;.
            /// </summary>
            internal static object GetFormatter(Type t)
            {
                // The method reads key only after TryGetValue has returned true. On a miss it
                // returns before the switch uses key.
                int key;
                // Types not registered here return null rather than throwing, so that resolver
                // chains can fall through to the next resolver.
                if (!lookup.TryGetValue(t, out key)) return null;

                // A new formatter is created for each call. That is fine only because
                // FormatterCache calls this at most once per type.
                switch (key)
                {
                    // Collection formatters are registered here because record fields use these
                    // exact closed generic types, such as List<IotDeviceData> inside
                    // IOTMonitorData.
                    case 0: return new global::MessagePack.Formatters.DictionaryFormatter<string, string>();
                    // Case 1 serves UDPPackage.FenLei at index 2 of that record, and case 0 above
                    // serves UDPPackage.ExtraData at index 4. Among the records here, both
                    // dictionary types appear only in UDPPackage.
                    case 1: return new global::MessagePack.Formatters.DictionaryFormatter<string, long>();
                    // Case 2 serves NengHao.AllDeviceData at index 11. Its element type,
                    // DingShiReportDate, is itself listed under key 8, so while this resolver is
                    // in the chain the elements are handled by DingShiReportDateFormatter.
                    case 2: return new global::MessagePack.Formatters.ListFormatter<global::CommonEntity.DingShiReportDate>();
                    // Case 3 serves IOTMonitorData.WhichOneDevice at index 13. Its elements use
                    // key 13, which is IotDeviceDataFormatter.
                    case 3: return new global::MessagePack.Formatters.ListFormatter<global::CommonEntity.IotDeviceData>();
                    // Case 4 serves NengHao.NengHaoList at index 6. Its elements use key 17, which
                    // is NengHao_RepeatFormatter.
                    case 4: return new global::MessagePack.Formatters.ListFormatter<global::CommonEntity.NengHao_Repeat>();
                    // Inside this helper, CommonEntity without global:: binds to the nested class
                    // of that name declared further down, so these expressions create the
                    // formatter classes. The record types, by contrast, are written as
                    // global::CommonEntity so that they reach the namespace instead of the nested
                    // class.
                    case 5: return new CommonEntity.CheckInDataFormatter();
                    case 6: return new CommonEntity.CheckInYuanShidataFormatter();
                    case 7: return new CommonEntity.CheckOutDataFormatter();
                    case 8: return new CommonEntity.DingShiReportDateFormatter();
                    case 9: return new CommonEntity.ForkSystemFormatter();
                    case 10: return new CommonEntity.HttpActionDataFormatter();
                    case 11: return new CommonEntity.IOTMonitorDataFormatter();
                    case 12: return new CommonEntity.Interface3LogFormatter();
                    case 13: return new CommonEntity.IotDeviceDataFormatter();
                    case 14: return new CommonEntity.JianJieFormatter();
                    case 15: return new CommonEntity.MTakeCardDataFormatter();
                    // Cases 5 to 25 follow the ordinal name order of the record types. Only the
                    // pairing of table number and case matters, and the order of the cases has no
                    // effect on lookup.
                    case 16: return new CommonEntity.NengHaoFormatter();
                    case 17: return new CommonEntity.NengHao_RepeatFormatter();
                    case 18: return new CommonEntity.NewRoomtusPushFormatter();
                    case 19: return new CommonEntity.NewVersionHexDataFormatter();
                    case 20: return new CommonEntity.OnOffLineDataFormatter();
                    case 21: return new CommonEntity.OtherServiceInfoFormatter();
                    case 22: return new CommonEntity.RentDataFormatter();
                    case 23: return new CommonEntity.StepInfoFormatter();
                    case 24: return new CommonEntity.UDPPackageFormatter();
                    case 25: return new CommonEntity.ZhiJieFormatter();
                    default: return null;
                }
            }
        }

        /// <summary>
        /// Each formatter writes its record as a MessagePack array whose position is the field's
        /// key. The field order in Serialize must match the case indexes in Deserialize exactly.
        /// New fields may only be appended at the end: reordering or inserting shifts every later
        /// field and corrupts data written by older peers.
        /// </summary>
        internal class CommonEntity
        {
            /// <summary>
            /// This formatter handles CheckInData as a 7-element array: key, code, roomNumber,
            /// checkInDate, xmlString, phoneNumber and idNumber.
            /// </summary>
            internal sealed class CheckInDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.CheckInData>
            {

                /// <summary>
                /// Writes either one nil or an array of exactly seven values in field order. Six of
                /// the values are strings and one is a DateTime, all obtained from
                /// options.Resolver, so GetFormatterWithVerify throws if the configured resolver
                /// chain has no string or DateTime formatter.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.CheckInData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    // A null record is written as a single nil, and Deserialize turns it back into
                    // null. A null record and an empty record are therefore never confused.
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    // The resolver comes from options and not from this class. Nested lookups
                    // therefore go through whatever resolver chain the caller configured, and the
                    // string and DateTime formatters are expected to come from there.
                    IFormatterResolver formatterResolver = options.Resolver;
                    // The header count must equal the number of values written below. A mismatch
                    // leaves the stream misaligned for whatever follows this record.
                    writer.WriteArrayHeader(7);
                    // Index 0. The string formatter writes a null key as nil and reads nil back as
                    // null, so null strings survive the round trip without shifting any position.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.key, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.code, options);
                    // Indexes 0 to 2 hold key, code and roomNumber. CheckOutData and RentData use
                    // the same three strings at the same positions.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.roomNumber, options);
                    // The DateTime goes through the resolver's formatter, so the DateTimeKind
                    // handling follows the options in use and not this class.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.checkInDate, options);
                    // xmlString is written as an ordinary string at index 4. Its text is neither
                    // parsed nor validated here.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.xmlString, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.phoneNumber, options);
                    // Index 6 is the last value, which brings the count to the seven that the
                    // header announced.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.idNumber, options);
                }

                /// <summary>
                /// Reading tolerates arrays of a different length. Missing trailing fields keep
                /// their constructor defaults, and extra trailing fields are skipped. This lets
                /// peers one appended field apart still exchange records.
                /// </summary>
                public global::CommonEntity.CheckInData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    // TryReadNil consumes the nil when it finds one and leaves the reader
                    // untouched otherwise, so the array header read below starts at the right
                    // byte.
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    // DepthStep raises the nesting depth and throws once it passes the configured
                    // limit, which stops deeply nested input from recursing without bound. It must
                    // be paired with the Depth-- before returning.
                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    // ReadArrayHeader fails if the value here is not an array, for example a map
                    // or a bare string. The count it returns decides how many values the loop
                    // consumes, not the seven fields known to this class.
                    var length = reader.ReadArrayHeader();
                    // The record is created before any field is read, so its constructor defaults
                    // remain for every index the array does not contain. For example, a 4-element
                    // array leaves xmlString, phoneNumber and idNumber at their defaults.
                    var ____result = new global::CommonEntity.CheckInData();

                    // Each pass consumes exactly one value. With length 9, indexes 0 to 6 fill
                    // fields and indexes 7 and 8 go to Skip. With length 2, only key and code are
                    // set.
                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.key = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.code = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.roomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                // Index 3 is read through the resolver's DateTime formatter, the
                                // same one used on the write side, so both sides must use
                                // compatible options.
                                ____result.checkInDate = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                ____result.xmlString = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 5:
                                ____result.phoneNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 6:
                                ____result.idNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            // Indexes beyond the known fields are skipped whole, including any
                            // nested arrays or maps, so that the next value starts in the right
                            // place.
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    // This undoes the DepthStep above. If an exception is thrown while reading,
                    // the decrement is never reached, but that reader is not used further either
                    // way.
                    reader.Depth--;
                    // The record is returned even when some fields were absent from the array.
                    // Nothing marks which fields were actually read.
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles CheckOutData as a 4-element array: key, code, roomNumber and
            /// checkOutDate. It has the same layout as RentData except for the date field.
            /// </summary>
            internal sealed class CheckOutDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.CheckOutData>
            {

                /// <summary>
                /// Follows the same pattern as CheckInData. A null record becomes a nil; otherwise
                /// the method writes a header of 4 and four values whose position is their key.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.CheckOutData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    // The 4 must match the four Serialize calls below. Appending a field means
                    // raising the count to 5, adding the write at the end, and adding case 4 to
                    // Deserialize.
                    writer.WriteArrayHeader(4);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.key, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.code, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.roomNumber, options);
                    // CheckOutData and RentData share the same shape and wire types, so a stored
                    // CheckOutData array would read without error as a RentData. Which record it
                    // is follows only from its position inside the enclosing ZhiJie array.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.checkOutDate, options);
                }

                /// <summary>
                /// Reads in the same order as Serialize writes. An empty array gives a record
                /// holding only constructor values, while a nil gives null.
                /// </summary>
                public global::CommonEntity.CheckOutData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    // DepthStep comes after the nil check, so a nil record consumes one byte and
                    // adds no depth.
                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    // The record is created before the loop even when length is 0, so an empty
                    // array yields a non-null record.
                    var ____result = new global::CommonEntity.CheckOutData();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.key = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.code = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.roomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.checkOutDate = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            default:
                                // Trailing values written by a sender that knows more fields are
                                // skipped whole. This keeps the reader aligned for the value that
                                // follows this record.
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles CheckInYuanShidata as a 7-element array. It nests a ZhiJie
            /// and a JianJie, so one record adds up to three levels of depth: this record, the
            /// ZhiJie, and the check-in, check-out or rent record inside it.
            /// </summary>
            internal sealed class CheckInYuanShidataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.CheckInYuanShidata>
            {

                /// <summary>
                /// Writes seven entries. Six go through the resolver (three strings, a ZhiJie, a
                /// JianJie and a DateTime), and Step is written directly. The nested formatters
                /// emit their own arrays or nils inline.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.CheckInYuanShidata value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    // A nested record counts as a single entry of this array whatever it contains,
                    // so the header stays 7 even when ZhiJieData carries a full CheckInData.
                    writer.WriteArrayHeader(7);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CommandType, options);
                    // Step is written as a double, and Deserialize reads it back with ReadDouble.
                    // Changing the field to an integer type would make older data unreadable at
                    // index 1.
                    writer.Write(value.Step);
                    // IP and RequestId are plain strings at indexes 2 and 3, and no address format
                    // is checked.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.IP, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RequestId, options);
                    // A null ZhiJieData or JianJieData is written as nil and comes back as null.
                    // The record itself is still written.
                    formatterResolver.GetFormatterWithVerify<global::CommonEntity.ZhiJie>().Serialize(ref writer, value.ZhiJieData, options);
                    formatterResolver.GetFormatterWithVerify<global::CommonEntity.JianJie>().Serialize(ref writer, value.JianJieData, options);
                    // CurrentTime at index 6 is the last entry, so a reader given a 6-element
                    // array leaves it at its constructor value.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.CurrentTime, options);
                }

                /// <summary>
                /// Indexes 4 and 5 call back into options.Resolver for the ZhiJie and JianJie
                /// formatters. With this resolver in the chain, those are cases 25 and 14 of the
                /// table.
                /// </summary>
                public global::CommonEntity.CheckInYuanShidata Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    // This step happens before the nested ZhiJie reader takes its own step, so the
                    // depth limit covers this record plus every level beneath it.
                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.CheckInYuanShidata();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.CommandType = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                // Step is read with the reader directly, matching the direct
                                // writer.Write on the write side. It does not go through the
                                // resolver.
                                ____result.Step = reader.ReadDouble();
                                break;
                            case 2:
                                ____result.IP = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.RequestId = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                // Index 4 may hold nil, in which case ZhiJieData is null after
                                // reading, so callers should not assume it is set.
                                ____result.ZhiJieData = formatterResolver.GetFormatterWithVerify<global::CommonEntity.ZhiJie>().Deserialize(ref reader, options);
                                break;
                            case 5:
                                // JianJieData at index 5 is read the same way and may also come
                                // back null.
                                ____result.JianJieData = formatterResolver.GetFormatterWithVerify<global::CommonEntity.JianJie>().Deserialize(ref reader, options);
                                break;
                            case 6:
                                ____result.CurrentTime = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles DingShiReportDate as a 10-element array. All entries after
            /// DeviceType and Address are Int32 values read back with ReadInt32.
            /// </summary>
            internal sealed class DingShiReportDateFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.DingShiReportDate>
            {

                /// <summary>
                /// Writes ten values. Eight integers go straight through writer.Write, and only
                /// DeviceType and Address use the resolver's string formatter.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.DingShiReportDate value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    // The header is written once, up front. MessagePack arrays carry no end
                    // marker, so the count alone tells the reader where this record ends.
                    writer.WriteArrayHeader(10);
                    // The integers are written in the most compact MessagePack form for their
                    // value, so small numbers take one byte. ReadInt32 accepts any of those forms
                    // as long as the value fits in 32 bits.
                    writer.Write(value.HostID);
                    // The two strings at indexes 1 and 2 sit between HostID and Status, so the
                    // integers do not form one contiguous run.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DeviceType, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Address, options);
                    // Indexes 3 to 9 carry Status, Brightness, CurrentTemp, SettingTemp, FanSpeed,
                    // Mode and Valve. NewRoomtusPush stores the same seven names in the same order
                    // at its indexes 5 to 11.
                    writer.Write(value.Status);
                    writer.Write(value.Brightness);
                    writer.Write(value.CurrentTemp);
                    // For example, a SettingTemp of 26 takes one byte, 200 takes two and 300 takes
                    // three, and ReadInt32 reads each back to the same value.
                    writer.Write(value.SettingTemp);
                    writer.Write(value.FanSpeed);
                    writer.Write(value.Mode);
                    writer.Write(value.Valve);
                }

                /// <summary>
                /// Reads back by position. A 3-element array sets HostID, DeviceType and Address
                /// and leaves every integer from Status onward at its constructor value.
                /// </summary>
                public global::CommonEntity.DingShiReportDate Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.DingShiReportDate();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                // ReadInt32 fails with an overflow, rather than wrapping, when a
                                // stored integer does not fit in 32 bits, such as 3000000000.
                                ____result.HostID = reader.ReadInt32();
                                break;
                            case 1:
                                ____result.DeviceType = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.Address = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.Status = reader.ReadInt32();
                                break;
                            case 4:
                                ____result.Brightness = reader.ReadInt32();
                                break;
                            case 5:
                                ____result.CurrentTemp = reader.ReadInt32();
                                break;
                            case 6:
                                ____result.SettingTemp = reader.ReadInt32();
                                break;
                            case 7:
                                ____result.FanSpeed = reader.ReadInt32();
                                break;
                            case 8:
                                ____result.Mode = reader.ReadInt32();
                                break;
                            case 9:
                                // Index 9 is the last known field, and anything beyond it goes to
                                // Skip.
                                ____result.Valve = reader.ReadInt32();
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles ForkSystem as a 3-element array: EndPoint, the raw Data
            /// bytes, and CurrentTime.
            /// </summary>
            internal sealed class ForkSystemFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.ForkSystem>
            {

                /// <summary>
                /// After a header of 3, writes EndPoint through the resolver, Data directly as a
                /// bin value, and CurrentTime through the resolver.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.ForkSystem value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(3);
                    // EndPoint is stored as text at index 0 and is not parsed into an address
                    // here.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.EndPoint, options);
                    // A byte array is written as a MessagePack bin value, or as nil when it is
                    // null.
                    writer.Write(value.Data);
                    // CurrentTime at index 2 comes after the raw bytes, so a reader must consume
                    // the whole bin value at index 1 to reach it, which ReadBytes does.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.CurrentTime, options);
                }

                /// <summary>
                /// Reads back by position. An empty bin value gives a zero-length array, while nil
                /// gives null.
                /// </summary>
                public global::CommonEntity.ForkSystem Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.ForkSystem();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.EndPoint = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                // If ReadBytes returns no sequence because the stored value was
                                // nil, Data becomes null. Otherwise the bytes are copied into a
                                // new array, so the record does not hold on to the reader's
                                // buffer.
                                ____result.Data = global::MessagePack.Internal.CodeGenHelpers.GetArrayFromNullableSequence(reader.ReadBytes());
                                break;
                            case 2:
                                // A 2-element array ends the loop before this case and leaves
                                // CurrentTime at its constructor value.
                                ____result.CurrentTime = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles HttpActionData as a 3-element array: Step as a double, then
            /// the request and response text.
            /// </summary>
            internal sealed class HttpActionDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.HttpActionData>
            {

                /// <summary>
                /// Writes Step directly, then RequestData and ResponseData through the resolver.
                /// This record also travels nested at index 3 of Interface3Log.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.HttpActionData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(3);
                    // Step is written as a double here, as it is in CheckInYuanShidata,
                    // IOTMonitorData and StepInfo, and each of them reads it back with ReadDouble.
                    // A double takes nine bytes on the wire whatever its value.
                    writer.Write(value.Step);
                    // RequestData and ResponseData are plain strings, so any structure inside them
                    // is carried as text.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RequestData, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ResponseData, options);
                }

                /// <summary>
                /// A missing index 2 leaves ResponseData at its constructor value, and a nil leaves
                /// it null.
                /// </summary>
                public global::CommonEntity.HttpActionData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.HttpActionData();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.Step = reader.ReadDouble();
                                break;
                            case 1:
                                ____result.RequestData = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.ResponseData = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles IOTMonitorData as a 14-element array. Index 13 holds a list
            /// of IotDeviceData, so every device entry adds a nested array and one level of depth.
            /// </summary>
            internal sealed class IOTMonitorDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.IOTMonitorData>
            {

                /// <summary>
                /// Writes fourteen values: a double, ten strings, one Int32, one DateTime and a
                /// list.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.IOTMonitorData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    // Adding a field means raising this count to 15, appending the write after
                    // WhichOneDevice, and adding case 14 to Deserialize.
                    writer.WriteArrayHeader(14);
                    writer.Write(value.Step);
                    // RequestId at index 1 is a string, as it is at index 3 of CheckInYuanShidata.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RequestId, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Platform, options);
                    // TriggerTime is stored as a string, not as a DateTime, so its text format is
                    // whatever the sender put there.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TriggerTime, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HotelId, options);
                    // HotelCode is an Int32 in this record, while it is a string in Interface3Log
                    // and an Int64 in NengHao. Values cannot be copied between these records
                    // without a conversion.
                    writer.Write(value.HotelCode);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HotelName, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RoomNumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CommandDescription, options);
                    // Index 9 holds the record's only DateTime. TriggerTime at index 3 stays a
                    // string, so the two times use different formatters and are never compared
                    // here.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.CreateTime, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RemoteIP, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ControlClass, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SceneName, options);
                    // A null list is written as nil and comes back as null, which is distinct from
                    // an empty list.
                    formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::CommonEntity.IotDeviceData>>().Serialize(ref writer, value.WhichOneDevice, options);
                }

                /// <summary>
                /// Reads fourteen known indexes. Index 13 hands the whole list to the list
                /// formatter, which in turn reads one IotDeviceData per element.
                /// </summary>
                public global::CommonEntity.IOTMonitorData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    // Each IotDeviceData in WhichOneDevice takes its own depth step while it is
                    // read, so when the list has elements the depth reached is at least this level
                    // plus one.
                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.IOTMonitorData();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.Step = reader.ReadDouble();
                                break;
                            case 1:
                                ____result.RequestId = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.Platform = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.TriggerTime = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                ____result.HotelId = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 5:
                                // HotelCode may arrive in any integer encoding, but it must fit in
                                // Int32 or the read fails.
                                ____result.HotelCode = reader.ReadInt32();
                                break;
                            case 6:
                                ____result.HotelName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 7:
                                ____result.RoomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 8:
                                ____result.CommandDescription = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 9:
                                ____result.CreateTime = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            case 10:
                                ____result.RemoteIP = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 11:
                                ____result.ControlClass = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 12:
                                ____result.SceneName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 13:
                                // The list is replaced as a whole. A nil gives null, and an empty
                                // array gives an empty list.
                                ____result.WhichOneDevice = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::CommonEntity.IotDeviceData>>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles Interface3Log as a 6-element array. Index 3 nests an
            /// HttpActionData record.
            /// </summary>
            internal sealed class Interface3LogFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.Interface3Log>
            {

                /// <summary>
                /// Writes three strings, then the nested HttpActionData as one entry, then a
                /// DateTime, and finally CommandType.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.Interface3Log value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(6);
                    // HotelCode is a string in this record, so the value goes through the string
                    // formatter and a null becomes nil.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HotelCode, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HostNumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RoomNumber, options);
                    // A null ActionData becomes nil at index 3, and the later entries keep their
                    // positions.
                    formatterResolver.GetFormatterWithVerify<global::CommonEntity.HttpActionData>().Serialize(ref writer, value.ActionData, options);
                    // TriggerTime is a DateTime here, unlike the string TriggerTime of
                    // IOTMonitorData and StepInfo.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TriggerTime, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CommandType, options);
                }

                /// <summary>
                /// Reads back by position. The HttpActionData at index 3 is read by its own
                /// formatter through the resolver.
                /// </summary>
                public global::CommonEntity.Interface3Log Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.Interface3Log();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.HotelCode = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.HostNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.RoomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                // The nested reader takes its own depth step, so one Interface3Log
                                // with an ActionData uses two levels.
                                ____result.ActionData = formatterResolver.GetFormatterWithVerify<global::CommonEntity.HttpActionData>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                ____result.TriggerTime = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            case 5:
                                // CommandType is the last entry, at index 5, so a 5-element array
                                // leaves it at its constructor value.
                                ____result.CommandType = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles IotDeviceData as a 2-element array of name and address. It is
            /// used as the element type of IOTMonitorData.WhichOneDevice.
            /// </summary>
            internal sealed class IotDeviceDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.IotDeviceData>
            {

                /// <summary>
                /// Writes two strings after a header of 2. A null record, such as a null element of
                /// WhichOneDevice, is written as a lone nil.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.IotDeviceData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(2);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DeviceName, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DeviceAddress, options);
                }

                /// <summary>
                /// Reads the name and address by position. Indexes past 1 are skipped, so a peer
                /// that appends fields to this record does not break the enclosing list.
                /// </summary>
                public global::CommonEntity.IotDeviceData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.IotDeviceData();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.DeviceName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.DeviceAddress = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles JianJie as a 1-element array. Any future field must go at
            /// index 1 or later.
            /// </summary>
            internal sealed class JianJieFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.JianJie>
            {

                /// <summary>
                /// Writes nil for a null record; otherwise it writes a header of 1 and the single
                /// string.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.JianJie value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(1);
                    // A null OriginallData still produces a one-entry array holding nil. On the
                    // wire this differs from a null record, which is written as a lone nil.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.OriginallData, options);
                }

                /// <summary>
                /// An empty array yields a record whose OriginallData keeps its constructor value.
                /// A one-entry array holding nil yields a record with OriginallData null.
                /// </summary>
                public global::CommonEntity.JianJie Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.JianJie();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.OriginallData = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles MTakeCardData as a 4-element array: HostNUMBER, HotelCode,
            /// Status and LastUpdateTime.
            /// </summary>
            internal sealed class MTakeCardDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.MTakeCardData>
            {

                /// <summary>
                /// Writes two strings, then Status directly, then LastUpdateTime through the
                /// resolver.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.MTakeCardData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(4);
                    // HostNUMBER and HotelCode are both strings, at indexes 0 and 1.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HostNUMBER, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HotelCode, options);
                    // writer.Write picks the overload from Status's declared type and writes the
                    // smallest integer form for its value.
                    writer.Write(value.Status);
                    // LastUpdateTime at index 3 is the last entry.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.LastUpdateTime, options);
                }

                /// <summary>
                /// Reads by position. A failure at any index, such as the Status read, ends the
                /// whole read, and no partly filled MTakeCardData is returned.
                /// </summary>
                public global::CommonEntity.MTakeCardData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.MTakeCardData();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.HostNUMBER = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.HotelCode = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                // Status is read with ReadByte, so a stored value outside 0 to 255
                                // fails to read instead of being truncated.
                                ____result.Status = reader.ReadByte();
                                break;
                            case 3:
                                ____result.LastUpdateTime = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles NengHao as a 17-element array, with the energy readings in a
            /// list at index 6 and the device states in a list at index 11. The mix of Int64,
            /// Int32, UInt16 and string entries is fixed by position, so no entry's type can change
            /// without breaking existing data.
            /// </summary>
            internal sealed class NengHaoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.NengHao>
            {

                /// <summary>
                /// Writes seventeen values. Eight integers go out directly (HotelCode, IsTakeCard,
                /// CreateTime, CarbonVIP, IdentityInfo, CardEvent, IsInsertCard and Bright_G),
                /// seven strings go through the resolver, and so do the two lists.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.NengHao value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    // The count 17 must match the seventeen writes below, and Bright_G at index 16
                    // is the last of them.
                    writer.WriteArrayHeader(17);
                    // HotelCode is read back with ReadInt64 at index 0. A value such as 12 takes
                    // one byte on the wire, while values across the full 64-bit range still
                    // round-trip.
                    writer.Write(value.HotelCode);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HostNumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Mac, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.EndPoint, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Version, options);
                    // IsTakeCard, CarbonVIP, IdentityInfo, IsInsertCard and Bright_G are written
                    // as integers and read back with ReadInt32.
                    writer.Write(value.IsTakeCard);
                    // Index 6 holds the whole NengHaoList as one nested array. Each element is a
                    // 6-entry NengHao_Repeat array, and the list itself becomes nil when it is
                    // null.
                    formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::CommonEntity.NengHao_Repeat>>().Serialize(ref writer, value.NengHaoList, options);
                    // CreateTime is an Int64 and not a DateTime. ReportTime, at index 8, is a
                    // string.
                    writer.Write(value.CreateTime);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ReportTime, options);
                    // RoomNumber at index 9 is a string, as are the room-number fields of every
                    // other record here.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RoomNumber, options);
                    writer.Write(value.CarbonVIP);
                    // Index 11 holds AllDeviceData, and each DingShiReportDate inside it is a
                    // 10-entry array.
                    formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::CommonEntity.DingShiReportDate>>().Serialize(ref writer, value.AllDeviceData, options);
                    writer.Write(value.IdentityInfo);
                    // CardEvent is read back with ReadUInt16, so a stored value that is negative
                    // or above 65535 fails to read.
                    writer.Write(value.CardEvent);
                    // PMS_Status is a string at index 14, between CardEvent and IsInsertCard.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.PMS_Status, options);
                    writer.Write(value.IsInsertCard);
                    writer.Write(value.Bright_G);
                }

                /// <summary>
                /// Reads seventeen known indexes. The elements of either list take further depth
                /// steps, so a NengHao whose lists have elements reaches at least two levels.
                /// </summary>
                public global::CommonEntity.NengHao Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.NengHao();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.HotelCode = reader.ReadInt64();
                                break;
                            case 1:
                                ____result.HostNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.Mac = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.EndPoint = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                ____result.Version = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 5:
                                // IsTakeCard fails to read if the stored integer does not fit in
                                // 32 bits.
                                ____result.IsTakeCard = reader.ReadInt32();
                                break;
                            case 6:
                                ____result.NengHaoList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::CommonEntity.NengHao_Repeat>>().Deserialize(ref reader, options);
                                break;
                            case 7:
                                // CreateTime is read as a plain Int64, and no conversion to a date
                                // happens here.
                                ____result.CreateTime = reader.ReadInt64();
                                break;
                            case 8:
                                ____result.ReportTime = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 9:
                                ____result.RoomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 10:
                                ____result.CarbonVIP = reader.ReadInt32();
                                break;
                            case 11:
                                ____result.AllDeviceData = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::CommonEntity.DingShiReportDate>>().Deserialize(ref reader, options);
                                break;
                            case 12:
                                ____result.IdentityInfo = reader.ReadInt32();
                                break;
                            case 13:
                                ____result.CardEvent = reader.ReadUInt16();
                                break;
                            case 14:
                                ____result.PMS_Status = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 15:
                                ____result.IsInsertCard = reader.ReadInt32();
                                break;
                            case 16:
                                // Bright_G at index 16 is the last known field, so a 16-element
                                // array leaves it at its constructor value.
                                ____result.Bright_G = reader.ReadInt32();
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles NengHao_Repeat as a 6-element array: the address, then five
            /// doubles in the order dianya, dianliu, gonglv, nenghao and zongnenghao. Swapping two
            /// of the doubles would still read without error but give wrong values, because every
            /// one of them has the same wire type.
            /// </summary>
            internal sealed class NengHao_RepeatFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.NengHao_Repeat>
            {

                /// <summary>
                /// After a header of 6, writes the address through the resolver and the five
                /// numbers directly.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.NengHao_Repeat value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(6);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.address, options);
                    // writer.Write picks the overload from each field's declared type. The reader
                    // takes all five values back with ReadDouble at indexes 1 to 5.
                    writer.Write(value.dianya);
                    writer.Write(value.dianliu);
                    writer.Write(value.gonglv);
                    writer.Write(value.nenghao);
                    writer.Write(value.zongnenghao);
                }

                /// <summary>
                /// Reads by position. A 3-element array sets address, dianya and dianliu and leaves
                /// gonglv, nenghao and zongnenghao at their constructor values.
                /// </summary>
                public global::CommonEntity.NengHao_Repeat Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    // Each element of NengHao.NengHaoList passes through here, so each element
                    // takes one depth step while it is read.
                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.NengHao_Repeat();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.address = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.dianya = reader.ReadDouble();
                                break;
                            case 2:
                                ____result.dianliu = reader.ReadDouble();
                                break;
                            case 3:
                                ____result.gonglv = reader.ReadDouble();
                                break;
                            case 4:
                                ____result.nenghao = reader.ReadDouble();
                                break;
                            case 5:
                                // zongnenghao at index 5 is the last known field.
                                ____result.zongnenghao = reader.ReadDouble();
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles NewRoomtusPush as a 13-element array. code at index 0 and
            /// createtime at index 12 are Int64 values, and the seven device-state values between
            /// index 5 and index 11 are Int32.
            /// </summary>
            internal sealed class NewRoomtusPushFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.NewRoomtusPush>
            {

                /// <summary>
                /// Writes thirteen values: code, four strings, seven integers and createtime.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.NewRoomtusPush value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(13);
                    // code is written directly and read back with ReadInt64.
                    writer.Write(value.code);
                    // hostnumber, roomNumber, address and name are strings at indexes 1 to 4.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.hostnumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.roomNumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.address, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.name, options);
                    // Indexes 5 to 11 carry the same seven names in the same order as indexes 3 to
                    // 9 of DingShiReportDate. The two records place them at different positions,
                    // so an array of one cannot be read as the other.
                    writer.Write(value.status);
                    writer.Write(value.brightness);
                    writer.Write(value.currentTemp);
                    writer.Write(value.settingTemp);
                    writer.Write(value.fanSpeed);
                    writer.Write(value.mode);
                    writer.Write(value.valve);
                    // createtime at index 12 is an Int64, not a DateTime, and no conversion
                    // happens here.
                    writer.Write(value.createtime);
                }

                /// <summary>
                /// Reads by position. A 12-element array leaves createtime at its constructor
                /// value.
                /// </summary>
                public global::CommonEntity.NewRoomtusPush Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.NewRoomtusPush();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.code = reader.ReadInt64();
                                break;
                            case 1:
                                ____result.hostnumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.roomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.address = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                ____result.name = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 5:
                                ____result.status = reader.ReadInt32();
                                break;
                            case 6:
                                ____result.brightness = reader.ReadInt32();
                                break;
                            case 7:
                                ____result.currentTemp = reader.ReadInt32();
                                break;
                            case 8:
                                ____result.settingTemp = reader.ReadInt32();
                                break;
                            case 9:
                                ____result.fanSpeed = reader.ReadInt32();
                                break;
                            case 10:
                                ____result.mode = reader.ReadInt32();
                                break;
                            case 11:
                                ____result.valve = reader.ReadInt32();
                                break;
                            case 12:
                                ____result.createtime = reader.ReadInt64();
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles NewVersionHexData as a 12-element array. CmdType at index 0
            /// is read as a byte, UnixTime at index 9 as a nullable long, and indexes 10 and 11 as
            /// byte arrays.
            /// </summary>
            internal sealed class NewVersionHexDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.NewVersionHexData>
            {

                /// <summary>
                /// Writes twelve values: CmdType directly, nine values through the resolver, and
                /// the two byte arrays directly.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.NewVersionHexData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(12);
                    // writer.Write picks the overload from CmdType's declared type, and the reader
                    // takes the value back with ReadByte.
                    writer.Write(value.CmdType);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HotelCode, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HostNumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RoomNumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RemoteEndPoint, options);
                    // HexData is stored as a string at index 5, not as bytes. Only LauncherVersion
                    // and RebootReason are bin values.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HexData, options);
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.CurrentTime, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MAC, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CurrentStatus, options);
                    // A null UnixTime is written as nil and comes back as null, which is distinct
                    // from zero.
                    formatterResolver.GetFormatterWithVerify<System.Nullable<long>>().Serialize(ref writer, value.UnixTime, options);
                    // A null LauncherVersion or RebootReason is written as nil and comes back as
                    // null, not as an empty array.
                    writer.Write(value.LauncherVersion);
                    writer.Write(value.RebootReason);
                }

                /// <summary>
                /// Reads by position. A 9-element array ends the loop before UnixTime, so UnixTime,
                /// LauncherVersion and RebootReason keep their constructor values.
                /// </summary>
                public global::CommonEntity.NewVersionHexData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.NewVersionHexData();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                // CmdType is read with ReadByte, so a stored value outside 0 to
                                // 255 fails to read.
                                ____result.CmdType = reader.ReadByte();
                                break;
                            case 1:
                                ____result.HotelCode = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.HostNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.RoomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                ____result.RemoteEndPoint = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 5:
                                ____result.HexData = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 6:
                                ____result.CurrentTime = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            case 7:
                                ____result.MAC = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 8:
                                ____result.CurrentStatus = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 9:
                                // The nullable formatter reads nil as null and any other value as
                                // an Int64.
                                ____result.UnixTime = formatterResolver.GetFormatterWithVerify<System.Nullable<long>>().Deserialize(ref reader, options);
                                break;
                            case 10:
                                // Uses the same byte handling as ForkSystem.Data. A nil leaves
                                // LauncherVersion null, and any other bin value is copied into a
                                // new array.
                                ____result.LauncherVersion = global::MessagePack.Internal.CodeGenHelpers.GetArrayFromNullableSequence(reader.ReadBytes());
                                break;
                            case 11:
                                ____result.RebootReason = global::MessagePack.Internal.CodeGenHelpers.GetArrayFromNullableSequence(reader.ReadBytes());
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles OnOffLineData as an 8-element array. The nullable UnixTime at
            /// index 7 sits after CurrentTime and RoomNumber, so records holding only 7 fields
            /// leave it null.
            /// </summary>
            internal sealed class OnOffLineDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.OnOffLineData>
            {

                /// <summary>
                /// Writes eight values, all through the resolver: six strings, CurrentTime and the
                /// nullable UnixTime.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.OnOffLineData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(8);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HotelCode, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MAC, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HostNumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.EndPoint, options);
                    // CurrentStatus is a string, as it is in NewVersionHexData.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CurrentStatus, options);
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.CurrentTime, options);
                    // RoomNumber sits at index 6, after CurrentTime, whereas NewVersionHexData
                    // keeps its RoomNumber at index 3.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RoomNumber, options);
                    // A null UnixTime is written as nil, which reads back as null rather than
                    // zero.
                    formatterResolver.GetFormatterWithVerify<System.Nullable<long>>().Serialize(ref writer, value.UnixTime, options);
                }

                /// <summary>
                /// Reads by position. With 7 entries the loop ends before case 7.
                /// </summary>
                public global::CommonEntity.OnOffLineData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.OnOffLineData();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.HotelCode = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.MAC = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.HostNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.EndPoint = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                ____result.CurrentStatus = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 5:
                                ____result.CurrentTime = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            case 6:
                                ____result.RoomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 7:
                                ____result.UnixTime = formatterResolver.GetFormatterWithVerify<System.Nullable<long>>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles OtherServiceInfo as a 5-element array. StatusReceiver at
            /// index 3 is read as a UInt16 and must fit in 0 to 65535.
            /// </summary>
            internal sealed class OtherServiceInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.OtherServiceInfo>
            {

                /// <summary>
                /// Writes three strings, then StatusReceiver directly, then LastUpdateTime through
                /// the resolver.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.OtherServiceInfo value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(5);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HotelCode, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HostNumber, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Address, options);
                    // writer.Write chooses the overload from StatusReceiver's declared type. On
                    // the reading side, a stored 70000 or -1 makes ReadUInt16 fail.
                    writer.Write(value.StatusReceiver);
                    // LastUpdateTime at index 4 is the last entry. The same name appears at index
                    // 3 of MTakeCardData.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.LastUpdateTime, options);
                }

                /// <summary>
                /// Reads by position. A 4-element array leaves LastUpdateTime at its constructor
                /// value.
                /// </summary>
                public global::CommonEntity.OtherServiceInfo Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.OtherServiceInfo();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.HotelCode = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.HostNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.Address = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.StatusReceiver = reader.ReadUInt16();
                                break;
                            case 4:
                                ____result.LastUpdateTime = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles RentData as a 4-element array: key, code, roomNumber and
            /// rentDate.
            /// </summary>
            internal sealed class RentDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.RentData>
            {

                /// <summary>
                /// Has the same shape as CheckOutData: three strings and a DateTime after a header
                /// of 4.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.RentData value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(4);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.key, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.code, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.roomNumber, options);
                    // rentDate at index 3 is the only field that sets this layout apart from
                    // CheckOutData, and it differs only by name, not by wire type.
                    formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.rentDate, options);
                }

                /// <summary>
                /// Reads by position. A nil gives null, and a short array leaves rentDate at its
                /// constructor value.
                /// </summary>
                public global::CommonEntity.RentData Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.RentData();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.key = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.code = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.roomNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.rentDate = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles StepInfo as a 9-element array. Content at index 4 is a byte
            /// array that stays null when the stored value is nil. EveryMessageId and Monitor_0E_01
            /// are Int64 values.
            /// </summary>
            internal sealed class StepInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.StepInfo>
            {

                /// <summary>
                /// Writes nine values: strings through the resolver, Step as a double, Content as a
                /// bin value, and two integers directly.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.StepInfo value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(9);
                    // MessageId is a string, while EveryMessageId at index 5 is an integer. The
                    // two are separate values.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MessageId, options);
                    // TriggerTime at index 1 is a string, not a DateTime.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TriggerTime, options);
                    // Step at index 2 is a double that is read back with ReadDouble, as in
                    // HttpActionData.
                    writer.Write(value.Step);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.StepDescription, options);
                    // A null Content is written as nil. Deserialize then leaves Content null and
                    // does not create an empty array.
                    writer.Write(value.Content);
                    // EveryMessageId and Monitor_0E_01 are written directly and read back with
                    // ReadInt64, so any 64-bit value round-trips.
                    writer.Write(value.EveryMessageId);
                    writer.Write(value.Monitor_0E_01);
                    // HotelCode and HostNumber are the final two strings, at indexes 7 and 8.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HotelCode, options);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.HostNumber, options);
                }

                /// <summary>
                /// Reads by position. A 5-element array ends after Content and leaves the two
                /// integers and the two trailing strings at their constructor values.
                /// </summary>
                public global::CommonEntity.StepInfo Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.StepInfo();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.MessageId = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.TriggerTime = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.Step = reader.ReadDouble();
                                break;
                            case 3:
                                ____result.StepDescription = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                // A nil at index 4 leaves Content null, while a zero-length bin
                                // value gives an empty array.
                                ____result.Content = global::MessagePack.Internal.CodeGenHelpers.GetArrayFromNullableSequence(reader.ReadBytes());
                                break;
                            case 5:
                                ____result.EveryMessageId = reader.ReadInt64();
                                break;
                            case 6:
                                ____result.Monitor_0E_01 = reader.ReadInt64();
                                break;
                            case 7:
                                ____result.HotelCode = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 8:
                                ____result.HostNumber = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles UDPPackage as a 5-element array. Its two maps, FenLei and
            /// ExtraData, are read with the dictionary formatters registered above.
            /// </summary>
            internal sealed class UDPPackageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.UDPPackage>
            {

                /// <summary>
                /// After a header of 5, writes CommandType, TotalCount, FenLei, RemoveTime and
                /// ExtraData in that order.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.UDPPackage value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(5);
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CommandType, options);
                    // TotalCount is written directly and read back with ReadInt64 at index 1.
                    writer.Write(value.TotalCount);
                    // Each map is written as a MessagePack map, or as nil when it is null. A null
                    // map comes back as null and not as an empty dictionary.
                    formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<string, long>>().Serialize(ref writer, value.FenLei, options);
                    // RemoveTime is a string placed between the two maps, not a DateTime.
                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RemoveTime, options);
                    formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<string, string>>().Serialize(ref writer, value.ExtraData, options);
                }

                /// <summary>
                /// Reads by position. A 3-element array sets FenLei and leaves RemoveTime and
                /// ExtraData at their constructor values.
                /// </summary>
                public global::CommonEntity.UDPPackage Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.UDPPackage();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.CommandType = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.TotalCount = reader.ReadInt64();
                                break;
                            case 2:
                                // A nil map at index 2 gives a null FenLei, and an empty map gives
                                // an empty dictionary.
                                ____result.FenLei = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, long>>().Deserialize(ref reader, options);
                                break;
                            case 3:
                                ____result.RemoveTime = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                break;
                            case 4:
                                ____result.ExtraData = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, string>>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }

            /// <summary>
            /// This formatter handles ZhiJie as a 3-element array holding a CheckInData, a
            /// CheckOutData and a RentData. Any of them can be nil, and the array keeps all three
            /// positions even when only one is set.
            /// </summary>
            internal sealed class ZhiJieFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CommonEntity.ZhiJie>
            {

                /// <summary>
                /// After a header of 3, writes the three nested records through the resolver, each
                /// as its own array or as nil.
                /// </summary>
                public void Serialize(ref MessagePackWriter writer, global::CommonEntity.ZhiJie value, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (value == null)
                    {
                        writer.WriteNil();
                        return;
                    }

                    IFormatterResolver formatterResolver = options.Resolver;
                    writer.WriteArrayHeader(3);
                    // Each nested formatter writes its own header. A ZhiJie with only CheckInData
                    // set is therefore one array of three entries: a 7-entry array followed by two
                    // nils.
                    formatterResolver.GetFormatterWithVerify<global::CommonEntity.CheckInData>().Serialize(ref writer, value.CheckInData, options);
                    formatterResolver.GetFormatterWithVerify<global::CommonEntity.CheckOutData>().Serialize(ref writer, value.CheckOutData, options);
                    formatterResolver.GetFormatterWithVerify<global::CommonEntity.RentData>().Serialize(ref writer, value.RentData, options);
                }

                /// <summary>
                /// Reads by position. A 2-element array leaves RentData at its constructor value,
                /// while a nil at that index sets it to null.
                /// </summary>
                public global::CommonEntity.ZhiJie Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                {
                    if (reader.TryReadNil())
                    {
                        return null;
                    }

                    // Each nested record takes a further depth step during its own read, so one
                    // ZhiJie with a CheckInData uses two levels.
                    options.Security.DepthStep(ref reader);
                    IFormatterResolver formatterResolver = options.Resolver;
                    var length = reader.ReadArrayHeader();
                    var ____result = new global::CommonEntity.ZhiJie();

                    for (int i = 0; i < length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ____result.CheckInData = formatterResolver.GetFormatterWithVerify<global::CommonEntity.CheckInData>().Deserialize(ref reader, options);
                                break;
                            case 1:
                                ____result.CheckOutData = formatterResolver.GetFormatterWithVerify<global::CommonEntity.CheckOutData>().Deserialize(ref reader, options);
                                break;
                            case 2:
                                ____result.RentData = formatterResolver.GetFormatterWithVerify<global::CommonEntity.RentData>().Deserialize(ref reader, options);
                                break;
                            default:
                                reader.Skip();
                                break;
                        }
                    }

                    reader.Depth--;
                    return ____result;
                }
            }
        }
    }
}
