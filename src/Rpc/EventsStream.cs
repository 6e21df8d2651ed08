/*
 * Protocol buffer message classes for an event service: a stored event record, requests carrying
 * tenant, type, time and source filters, a replay request and its count, tenant statistics, and
 * subscribe and unsubscribe messages. Each class follows one pattern. A static parser creates
 * empty instances, a copy constructor backs Clone, and Equals and GetHashCode compare field
 * values. InternalWriteTo emits fields under their tags, CalculateSize predicts the same byte
 * count, and InternalMergeFrom reads tags until the input ends. Fields at their default are
 * skipped on write unless they track presence, and unrecognised fields are kept in _unknownFields
 * and written out again.
 */
#pragma warning disable 0219, 1591, 1573, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dravonix.Sdk.Streaming.Rpc {

#region Messages
/// <summary>
/// A stored event: tenant, type, optional source, payload and metadata, with its time, sequence number,
/// version, delivery state, retention and replay flag.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class EventStream : pb::IMessage<EventStream>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser per message type, shared by all callers. The lambda hands it a new EventStream
  /// whose fields all start at their defaults, and InternalMergeFrom then fills in whatever the
  /// input holds.
  /// </summary>
  private static readonly pb::MessageParser<EventStream> _parser = new pb::MessageParser<EventStream>(() => new EventStream());
  /// <summary>
  /// Null until InternalMergeFrom meets a tag this class does not know. After that it holds those
  /// raw fields, so WriteTo, CalculateSize, Equals and GetHashCode carry them along, and a
  /// read-then-write round trip keeps data from a newer schema.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventStream> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 selects this message from the file descriptor's MessageTypes, which lists top-level
    // messages in schema declaration order. Reordering the schema means this index, and those in
    // the other classes, must move with it.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The interface form forwards to the static property, so code holding an IMessage and code
    // naming the class get the same descriptor object.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventStream() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventStream(EventStream other) : this() {
    // Strings are immutable, so sharing the reference is a full copy. Only the map and the two
    // Timestamp submessages need cloning, so that later edits to one message do not show up in the
    // other.
    eventId_ = other.eventId_;
    tenantId_ = other.tenantId_;
    eventType_ = other.eventType_;
    sourceId_ = other.sourceId_;
    payload_ = other.payload_;
    metadata_ = other.metadata_.Clone();
    // A null Timestamp stays null instead of becoming an empty message. The timestamp_ != null
    // checks in the writer, sizer and hasher then give the same answer for the copy as for the
    // original.
    timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
    sequenceNumber_ = other.sequenceNumber_;
    version_ = other.version_;
    isDelivered_ = other.isDelivered_;
    deliveredOnUtc_ = other.deliveredOnUtc_ != null ? other.deliveredOnUtc_.Clone() : null;
    ttlDays_ = other.ttlDays_;
    replayed_ = other.replayed_;
    // Unknown fields are copied as well, so a clone serialises to the same bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventStream Clone() {
    return new EventStream(this);
  }

  /// <summary>Field number for the "event_id" field.</summary>
  public const int EventIdFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string, and the setter refuses null. The Length checks in the writer,
  /// sizer, hasher and MergeFrom can therefore read it without a null test.
  /// </summary>
  private string eventId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string EventId {
    get { return eventId_; }
    set {
      // CheckNotNull throws ArgumentNullException when given null, so clearing the id means
      // assigning the empty string. The same guard sits on every string setter in this file.
      eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "tenant_id" field.</summary>
  public const int TenantIdFieldNumber = 2;
  private string tenantId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TenantId {
    get { return tenantId_; }
    set {
      tenantId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "event_type" field.</summary>
  public const int EventTypeFieldNumber = 3;
  private string eventType_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string EventType {
    get { return eventType_; }
    set {
      eventType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "source_id" field.</summary>
  public const int SourceIdFieldNumber = 4;
  /// <summary>
  /// Default returned while sourceId_ is null. Unlike the plain string fields, source_id tracks
  /// presence, so null here means unset rather than empty.
  /// </summary>
  private readonly static string SourceIdDefaultValue = "";

  private string sourceId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string SourceId {
    // Returns "" for an unset source, so reading SourceId alone cannot tell unset from explicitly
    // empty; HasSourceId tells them apart.
    get { return sourceId_ ?? SourceIdDefaultValue; }
    set {
      sourceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "source_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSourceId {
    // Presence is decided by null, not by length. After SourceId = "" this is true, and
    // InternalWriteTo then writes tag 34 with a zero length, while an empty Payload is skipped.
    get { return sourceId_ != null; }
  }
  /// <summary>Clears the value of the "source_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSourceId() {
    // Returns the field to unset, so it drops out of InternalWriteTo, CalculateSize, GetHashCode
    // and MergeFrom's copy until it is assigned again.
    sourceId_ = null;
  }

  /// <summary>Field number for the "payload" field.</summary>
  public const int PayloadFieldNumber = 5;
  private string payload_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Payload {
    get { return payload_; }
    set {
      payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "metadata" field.</summary>
  public const int MetadataFieldNumber = 6;
  /// <summary>
  /// Each map pair travels as a small entry message under tag 50, that is field 6 with wire type 2:
  /// (6 &lt;&lt; 3) | 2. Inside an entry the key uses tag 10 and the value tag 18 (entry fields 1
  /// and 2), both strings defaulting to "".
  /// </summary>
  private static readonly pbc::MapField<string, string>.Codec _map_metadata_codec
      = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 50);
  private readonly pbc::MapField<string, string> metadata_ = new pbc::MapField<string, string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, string> Metadata {
    // Only a getter: the map is created with the message and is filled, merged or cleared in
    // place. A caller holding this reference sees later MergeFrom additions.
    get { return metadata_; }
  }

  /// <summary>Field number for the "timestamp" field.</summary>
  public const int TimestampFieldNumber = 7;
  /// <summary>
  /// No default instance: null means there is no event time. The writer, sizer, hasher and
  /// MergeFrom test timestamp_ != null rather than reading the property.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
    get { return timestamp_; }
    set {
      // Unlike the string setters there is no null guard, so assigning null is how the time is
      // cleared. The object is stored by reference, so later changes made to it show through this
      // message.
      timestamp_ = value;
    }
  }

  /// <summary>Field number for the "sequence_number" field.</summary>
  public const int SequenceNumberFieldNumber = 8;
  /// <summary>
  /// Implicit presence: 0 is the default and is not written, so on the wire a sequence number of 0
  /// and an absent one look the same.
  /// </summary>
  private long sequenceNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long SequenceNumber {
    get { return sequenceNumber_; }
    set {
      sequenceNumber_ = value;
    }
  }

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 9;
  /// <summary>
  /// Version, like TtlDays, is an int32 written only when non-zero. A negative value is legal and
  /// costs ten bytes as a varint.
  /// </summary>
  private int version_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Version {
    get { return version_; }
    set {
      version_ = value;
    }
  }

  /// <summary>Field number for the "is_delivered" field.</summary>
  public const int IsDeliveredFieldNumber = 10;
  /// <summary>
  /// Only true is ever written, as tag 80 with one value byte; false is the default and leaves no
  /// trace on the wire.
  /// </summary>
  private bool isDelivered_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsDelivered {
    get { return isDelivered_; }
    set {
      isDelivered_ = value;
    }
  }

  /// <summary>Field number for the "delivered_on_utc" field.</summary>
  public const int DeliveredOnUtcFieldNumber = 11;
  /// <summary>
  /// Same null-means-absent rule as Timestamp. A message with no delivery time keeps
  /// deliveredOnUtc_ null and writes nothing under tag 90.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp deliveredOnUtc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp DeliveredOnUtc {
    get { return deliveredOnUtc_; }
    set {
      deliveredOnUtc_ = value;
    }
  }

  /// <summary>Field number for the "ttl_days" field.</summary>
  public const int TtlDaysFieldNumber = 12;
  private int ttlDays_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int TtlDays {
    get { return ttlDays_; }
    set {
      ttlDays_ = value;
    }
  }

  /// <summary>Field number for the "replayed" field.</summary>
  public const int ReplayedFieldNumber = 13;
  private bool replayed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Replayed {
    get { return replayed_; }
    set {
      replayed_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // `as` turns any other type, or null, into null, and the typed overload answers that with
    // false.
    return Equals(other as EventStream);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventStream other) {
    // The null test comes first, then the same-instance shortcut, then the fields, so comparing a
    // message with itself skips the walk over the map.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields compare in schema order, and the first difference returns false. String == is an
    // ordinal comparison, so ids that differ only in case are unequal.
    if (EventId != other.EventId) return false;
    if (TenantId != other.TenantId) return false;
    if (EventType != other.EventType) return false;
    // Compares the property, which reads "" when unset. A message with no source and one whose
    // source is set to "" are therefore equal here.
    if (SourceId != other.SourceId) return false;
    if (Payload != other.Payload) return false;
    // MapField.Equals checks the counts and then looks up each key in the other map. Two maps
    // holding the same pairs are equal whatever order the pairs were added in.
    if (!Metadata.Equals(other.Metadata)) return false;
    // object.Equals covers the null cases. Two absent timestamps are equal, absent and present are
    // not, and two present ones compare through Timestamp.Equals on their seconds and nanos.
    if (!object.Equals(Timestamp, other.Timestamp)) return false;
    if (SequenceNumber != other.SequenceNumber) return false;
    if (Version != other.Version) return false;
    if (IsDelivered != other.IsDelivered) return false;
    if (!object.Equals(DeliveredOnUtc, other.DeliveredOnUtc)) return false;
    if (TtlDays != other.TtlDays) return false;
    if (Replayed != other.Replayed) return false;
    // Unknown fields take part too, so two messages that differ only in fields this class does not
    // know are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that differs from its default. Fields left at
    // default change nothing, and two default messages hash alike.
    int hash = 1;
    // XOR ignores which field a hash came from. EventId "a" with TenantId "b" hashes the same as
    // EventId "b" with TenantId "a", although Equals tells them apart.
    if (EventId.Length != 0) hash ^= EventId.GetHashCode();
    if (TenantId.Length != 0) hash ^= TenantId.GetHashCode();
    if (EventType.Length != 0) hash ^= EventType.GetHashCode();
    if (HasSourceId) hash ^= SourceId.GetHashCode();
    if (Payload.Length != 0) hash ^= Payload.GetHashCode();
    // The map hash is always mixed in, empty or not, because the map object always exists.
    hash ^= Metadata.GetHashCode();
    if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
    if (SequenceNumber != 0L) hash ^= SequenceNumber.GetHashCode();
    if (Version != 0) hash ^= Version.GetHashCode();
    if (IsDelivered != false) hash ^= IsDelivered.GetHashCode();
    if (deliveredOnUtc_ != null) hash ^= DeliveredOnUtc.GetHashCode();
    if (TtlDays != 0) hash ^= TtlDays.GetHashCode();
    if (Replayed != false) hash ^= Replayed.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // JsonFormatter.ToDiagnosticString renders the message as JSON text. The DebuggerDisplay
    // attribute on the class shows this same text in the debugger.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so stream and buffer
    // writes share one field list.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (EventId.Length != 0) {
      // A tag is the field number shifted left three bits, OR the wire type: (1 << 3) | 2 = 10 for
      // a length-delimited field 1. Each tag written here must equal the matching case label in
      // InternalMergeFrom, or the field reads back as unknown.
      output.WriteRawTag(10);
      output.WriteString(EventId);
    }
    if (TenantId.Length != 0) {
      // (2 << 3) | 2 = 18. Likewise, fields 3 and 4 use 26 and 34, and field 5 uses 42 below.
      output.WriteRawTag(18);
      output.WriteString(TenantId);
    }
    if (EventType.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(EventType);
    }
    if (HasSourceId) {
      // Presence, not length, decides this write, so an explicitly empty SourceId goes out as tag
      // 34 followed by a zero length.
      output.WriteRawTag(34);
      output.WriteString(SourceId);
    }
    if (Payload.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Payload);
    }
    // One tag-50 record per pair; an empty map writes nothing.
    metadata_.WriteTo(ref output, _map_metadata_codec);
    if (timestamp_ != null) {
      // (7 << 3) | 2 = 58. WriteMessage writes the Timestamp's size as a length prefix and then
      // its fields.
      output.WriteRawTag(58);
      output.WriteMessage(Timestamp);
    }
    if (SequenceNumber != 0L) {
      // (8 << 3) | 0 = 64, a varint. A negative sequence number is written with the full ten
      // bytes.
      output.WriteRawTag(64);
      output.WriteInt64(SequenceNumber);
    }
    if (Version != 0) {
      // (9 << 3) | 0 = 72.
      output.WriteRawTag(72);
      output.WriteInt32(Version);
    }
    if (IsDelivered != false) {
      // (10 << 3) | 0 = 80; true is written as the single varint byte 1.
      output.WriteRawTag(80);
      output.WriteBool(IsDelivered);
    }
    if (deliveredOnUtc_ != null) {
      // (11 << 3) | 2 = 90, a nested message like the timestamp above.
      output.WriteRawTag(90);
      output.WriteMessage(DeliveredOnUtc);
    }
    if (TtlDays != 0) {
      // (12 << 3) | 0 = 96.
      output.WriteRawTag(96);
      output.WriteInt32(TtlDays);
    }
    if (Replayed != false) {
      // (13 << 3) | 0 = 104. That is still below 128, so this tag too fits in one byte, matching
      // the 1 counted for it in CalculateSize.
      output.WriteRawTag(104);
      output.WriteBool(Replayed);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after all known fields, in the form they were read.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must add up to exactly the bytes InternalWriteTo emits, field for field. WriteMessage uses
    // this count as the length prefix when the message is nested in another, so any mismatch
    // corrupts the enclosing message.
    int size = 0;
    if (EventId.Length != 0) {
      // The 1 is the one-byte tag; ComputeStringSize adds the varint length prefix and the UTF-8
      // bytes. EventId "abc" costs 1 + (1 + 3) = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EventId);
    }
    if (TenantId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TenantId);
    }
    if (EventType.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EventType);
    }
    if (HasSourceId) {
      // Guarded by presence, like the writer, so a SourceId set to "" still counts 1 + 1 = 2
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceId);
    }
    if (Payload.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Payload);
    }
    // The codec sizes each entry as its tag, its length and the key and value inside; an empty map
    // adds 0.
    size += metadata_.CalculateSize(_map_metadata_codec);
    if (timestamp_ != null) {
      // ComputeMessageSize includes the nested length prefix. A Timestamp with seconds 1 and nanos
      // 0 counts 1 + (1 + 2) = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
    }
    if (SequenceNumber != 0L) {
      // Varint length grows with the value. SequenceNumber 300 needs two bytes, so 1 + 2 = 3; a
      // negative one needs ten, so 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(SequenceNumber);
    }
    if (Version != 0) {
      // ComputeInt32Size sign-extends negatives to ten bytes, so Version -1 counts 11 bytes while
      // Version 1 counts 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
    }
    if (IsDelivered != false) {
      // Tag plus one value byte. A bool needs no helper because true always encodes as one byte.
      size += 1 + 1;
    }
    if (deliveredOnUtc_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeliveredOnUtc);
    }
    if (TtlDays != 0) {
      // Same int32 rule as Version: TtlDays 30 counts 2 bytes, and TtlDays -1 counts 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TtlDays);
    }
    if (Replayed != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      // Counted exactly as UnknownFieldSet will write them, so the total still matches
      // InternalWriteTo.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventStream other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging can set a field but never reset one. An empty
    // EventId in other leaves this message's EventId as it was.
    if (other.EventId.Length != 0) {
      EventId = other.EventId;
    }
    if (other.TenantId.Length != 0) {
      TenantId = other.TenantId;
    }
    if (other.EventType.Length != 0) {
      EventType = other.EventType;
    }
    // Presence decides here, so an explicitly empty source in other overwrites a set source here
    // with "".
    if (other.HasSourceId) {
      SourceId = other.SourceId;
    }
    if (other.Payload.Length != 0) {
      Payload = other.Payload;
    }
    // Pairs from other are written into this map by key. A shared key takes other's value, and
    // keys found only here stay.
    metadata_.MergeFrom(other.metadata_);
    if (other.timestamp_ != null) {
      // Merges into an existing Timestamp rather than taking other's instance, so the two messages
      // never share one. Timestamp.MergeFrom copies only non-zero parts: merging {seconds 5, nanos
      // 0} into {seconds 3, nanos 7} gives {5, 7}.
      if (timestamp_ == null) {
        Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      Timestamp.MergeFrom(other.Timestamp);
    }
    if (other.SequenceNumber != 0L) {
      SequenceNumber = other.SequenceNumber;
    }
    if (other.Version != 0) {
      Version = other.Version;
    }
    // Only true is copied, so a merge cannot turn a delivered event back into an undelivered one;
    // the same holds for Replayed below.
    if (other.IsDelivered != false) {
      IsDelivered = other.IsDelivered;
    }
    if (other.deliveredOnUtc_ != null) {
      // Same merge-in-place rule as the event time above.
      if (deliveredOnUtc_ == null) {
        DeliveredOnUtc = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      DeliveredOnUtc.MergeFrom(other.DeliveredOnUtc);
    }
    if (other.TtlDays != 0) {
      TtlDays = other.TtlDays;
    }
    if (other.Replayed != false) {
      Replayed = other.Replayed;
    }
    // Unknown fields from other are added to this message's set, which is created if needed.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom. Fields already set are kept unless the input
    // overwrites them, so reading into a non-empty message merges rather than replaces.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 when the input, or the current nested message's length, is used up, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // The low three bits of a tag are the wire type, and 4 is end-group. End-group closes a group
    // this message was read inside, so parsing stops there and leaves the check to the caller.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        // Any tag not listed below lands here, including a known field with an unexpected wire
        // type: field 1 sent as a varint has tag 8, not 10. MergeFieldFrom keeps such fields
        // unless the parser is set to discard them.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        // When a scalar field appears more than once, each read overwrites the last, so the final
        // occurrence wins.
        EventId = input.ReadString();
        break;
      }
      case 18: {
        TenantId = input.ReadString();
        break;
      }
      case 26: {
        EventType = input.ReadString();
        break;
      }
      case 34: {
        // Reading any value, even "", makes HasSourceId true.
        SourceId = input.ReadString();
        break;
      }
      case 42: {
        Payload = input.ReadString();
        break;
      }
      case 50: {
        // Each tag-50 occurrence carries one entry. AddEntriesFrom stores it by key, so a key seen
        // twice keeps the later value.
        metadata_.AddEntriesFrom(ref input, _map_metadata_codec);
        break;
      }
      case 58: {
        // A second tag-58 occurrence merges into the Timestamp read by the first rather than
        // replacing it, following protobuf's rule for repeated submessage fields.
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(Timestamp);
        break;
      }
      case 64: {
        SequenceNumber = input.ReadInt64();
        break;
      }
      case 72: {
        Version = input.ReadInt32();
        break;
      }
      case 80: {
        IsDelivered = input.ReadBool();
        break;
      }
      case 90: {
        // Same merge-in-place handling as tag 58.
        if (deliveredOnUtc_ == null) {
          DeliveredOnUtc = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(DeliveredOnUtc);
        break;
      }
      case 96: {
        TtlDays = input.ReadInt32();
        break;
      }
      case 104: {
        Replayed = input.ReadBool();
        break;
      }
    }
    }
  }
}

/// <summary>
/// Request message with a tenant, an optional event type, Limit and Page numbers, two optional
/// Timestamps and an optional starting sequence. EventType and SequenceFrom track presence; the
/// remaining scalars do not.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class GetEventsRequest : pb::IMessage<GetEventsRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory yields a request with no presence bits set, so every optional
  /// field starts unset.
  /// </summary>
  private static readonly pb::MessageParser<GetEventsRequest> _parser = new pb::MessageParser<GetEventsRequest>(() => new GetEventsRequest());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for fields without a null state. Bit 0 (value 1) marks SequenceFrom as set, and
  /// no other bit is used in this class.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<GetEventsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsRequest(GetEventsRequest other) : this() {
    // Presence bits are copied with the values, so a copy reports HasSequenceFrom exactly as its
    // source does.
    _hasBits0 = other._hasBits0;
    tenantId_ = other.tenantId_;
    eventType_ = other.eventType_;
    limit_ = other.limit_;
    page_ = other.page_;
    // From and To are cloned when present, so the copy owns its own Timestamps.
    from_ = other.from_ != null ? other.from_.Clone() : null;
    to_ = other.to_ != null ? other.to_.Clone() : null;
    sequenceFrom_ = other.sequenceFrom_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsRequest Clone() {
    // The copy constructor carries _hasBits0 over, so an unset SequenceFrom stays unset in the
    // clone.
    return new GetEventsRequest(this);
  }

  /// <summary>Field number for the "tenant_id" field.</summary>
  public const int TenantIdFieldNumber = 1;
  private string tenantId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TenantId {
    get { return tenantId_; }
    set {
      tenantId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "event_type" field.</summary>
  public const int EventTypeFieldNumber = 2;
  private readonly static string EventTypeDefaultValue = "";

  /// <summary>
  /// Null means unset for eventType_. The getter turns it into "", and HasEventType reports the
  /// difference.
  /// </summary>
  private string eventType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string EventType {
    get { return eventType_ ?? EventTypeDefaultValue; }
    set {
      eventType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "event_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasEventType {
    // True after any assignment, even of "", and false again only after ClearEventType.
    get { return eventType_ != null; }
  }
  /// <summary>Clears the value of the "event_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearEventType() {
    eventType_ = null;
  }

  /// <summary>Field number for the "limit" field.</summary>
  public const int LimitFieldNumber = 3;
  /// <summary>
  /// Limit and Page are plain int32 fields; 0 is their default and is not sent.
  /// </summary>
  private int limit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Limit {
    get { return limit_; }
    set {
      limit_ = value;
    }
  }

  /// <summary>Field number for the "page" field.</summary>
  public const int PageFieldNumber = 4;
  private int page_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Page {
    get { return page_; }
    set {
      page_ = value;
    }
  }

  /// <summary>Field number for the "from" field.</summary>
  public const int FromFieldNumber = 5;
  /// <summary>
  /// From and To use null for absent, like the Timestamps in EventStream, so a request can carry
  /// either, both or neither.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp from_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp From {
    get { return from_; }
    set {
      from_ = value;
    }
  }

  /// <summary>Field number for the "to" field.</summary>
  public const int ToFieldNumber = 6;
  private global::Google.Protobuf.WellKnownTypes.Timestamp to_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp To {
    get { return to_; }
    set {
      to_ = value;
    }
  }

  /// <summary>Field number for the "sequence_from" field.</summary>
  public const int SequenceFromFieldNumber = 7;
  private readonly static long SequenceFromDefaultValue = 0L;

  private long sequenceFrom_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long SequenceFrom {
    // The stored value is read only while bit 0 is set. After ClearSequenceFrom the old number
    // stays in sequenceFrom_ but is no longer returned.
    get { if ((_hasBits0 & 1) != 0) { return sequenceFrom_; } else { return SequenceFromDefaultValue; } }
    set {
      // Any assignment marks presence, including 0. SequenceFrom = 0 is then written as tag 56
      // with value 0, which an implicit-presence field would skip.
      _hasBits0 |= 1;
      sequenceFrom_ = value;
    }
  }
  /// <summary>Gets whether the "sequence_from" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSequenceFrom {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "sequence_from" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSequenceFrom() {
    // &= ~1 clears bit 0 only. sequenceFrom_ is left as it was, since the getter no longer looks
    // at it.
    _hasBits0 &= ~1;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as GetEventsRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(GetEventsRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TenantId != other.TenantId) return false;
    if (EventType != other.EventType) return false;
    if (Limit != other.Limit) return false;
    if (Page != other.Page) return false;
    // object.Equals on the Timestamps: both absent is equal, one absent is not, and two present
    // ones compare by seconds and nanos.
    if (!object.Equals(From, other.From)) return false;
    if (!object.Equals(To, other.To)) return false;
    // Compared through the getter, which yields 0 for an unset value.
    if (SequenceFrom != other.SequenceFrom) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XOR of field hashes seeded with 1. EventType and SequenceFrom join when present, even if set
    // to "" or 0, while TenantId, Limit and Page join only when non-default.
    int hash = 1;
    if (TenantId.Length != 0) hash ^= TenantId.GetHashCode();
    if (HasEventType) hash ^= EventType.GetHashCode();
    if (Limit != 0) hash ^= Limit.GetHashCode();
    if (Page != 0) hash ^= Page.GetHashCode();
    if (from_ != null) hash ^= From.GetHashCode();
    if (to_ != null) hash ^= To.GetHashCode();
    if (HasSequenceFrom) hash ^= SequenceFrom.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (TenantId.Length != 0) {
      // Field numbers belong to each message. TenantId is field 1 here, with tag (1 << 3) | 2 =
      // 10, while in EventStream it is field 2 with tag 18.
      output.WriteRawTag(10);
      output.WriteString(TenantId);
    }
    if (HasEventType) {
      output.WriteRawTag(18);
      output.WriteString(EventType);
    }
    if (Limit != 0) {
      // (3 << 3) | 0 = 24, and below, (4 << 3) | 0 = 32 for Page.
      output.WriteRawTag(24);
      output.WriteInt32(Limit);
    }
    if (Page != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Page);
    }
    if (from_ != null) {
      // (5 << 3) | 2 = 42 for From and (6 << 3) | 2 = 50 for To, each as a nested Timestamp.
      output.WriteRawTag(42);
      output.WriteMessage(From);
    }
    if (to_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(To);
    }
    if (HasSequenceFrom) {
      // (7 << 3) | 0 = 56.
      output.WriteRawTag(56);
      output.WriteInt64(SequenceFrom);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (TenantId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TenantId);
    }
    if (HasEventType) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EventType);
    }
    if (Limit != 0) {
      // A negative Limit or Page costs 1 + 10 = 11 bytes; Limit 50 costs 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Limit);
    }
    if (Page != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
    }
    if (from_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(From);
    }
    if (to_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(To);
    }
    if (HasSequenceFrom) {
      // Counted whenever present, so SequenceFrom = 0 adds 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(SequenceFrom);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(GetEventsRequest other) {
    if (other == null) {
      return;
    }
    // Implicit-presence fields merge only when non-default, so an empty TenantId or a zero Limit
    // in other changes nothing.
    if (other.TenantId.Length != 0) {
      TenantId = other.TenantId;
    }
    // Presence decides for EventType, so other's explicit "" replaces an event type set here.
    if (other.HasEventType) {
      EventType = other.EventType;
    }
    if (other.Limit != 0) {
      Limit = other.Limit;
    }
    if (other.Page != 0) {
      Page = other.Page;
    }
    // From and To merge in place, creating an empty Timestamp first when this request had none.
    if (other.from_ != null) {
      if (from_ == null) {
        From = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      From.MergeFrom(other.From);
    }
    if (other.to_ != null) {
      if (to_ == null) {
        To = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      To.MergeFrom(other.To);
    }
    // Copied whenever other has it set, even as 0, and the setter marks it set here too.
    if (other.HasSequenceFrom) {
      SequenceFrom = other.SequenceFrom;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Same tag loop as in EventStream: 0 ends the input, end-group stops parsing, and unknown tags
    // are kept.
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        TenantId = input.ReadString();
        break;
      }
      case 18: {
        EventType = input.ReadString();
        break;
      }
      case 24: {
        Limit = input.ReadInt32();
        break;
      }
      case 32: {
        Page = input.ReadInt32();
        break;
      }
      case 42: {
        if (from_ == null) {
          From = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(From);
        break;
      }
      case 50: {
        if (to_ == null) {
          To = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(To);
        break;
      }
      case 56: {
        // Going through the property sets bit 0, so a sequence read from the wire, even 0, counts
        // as present.
        SequenceFrom = input.ReadInt64();
        break;
      }
    }
    }
  }
}

/// <summary>
/// One page of EventStream messages together with TotalCount, Page and Limit numbers.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class GetEventsResponse : pb::IMessage<GetEventsResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<GetEventsResponse> _parser = new pb::MessageParser<GetEventsResponse>(() => new GetEventsResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<GetEventsResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsResponse(GetEventsResponse other) : this() {
    // RepeatedField.Clone clones each element when the element type is a message, so the copied
    // list holds its own EventStream instances.
    events_ = other.events_.Clone();
    totalCount_ = other.totalCount_;
    page_ = other.page_;
    limit_ = other.limit_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsResponse Clone() {
    return new GetEventsResponse(this);
  }

  /// <summary>Field number for the "events" field.</summary>
  public const int EventsFieldNumber = 1;
  /// <summary>
  /// Each event is written under tag 10, field 1 with wire type 2, as its own length-prefixed
  /// EventStream and is parsed back with EventStream.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Dravonix.Sdk.Streaming.Rpc.EventStream> _repeated_events_codec
      = pb::FieldCodec.ForMessage(10, global::Dravonix.Sdk.Streaming.Rpc.EventStream.Parser);
  /// <summary>
  /// Readonly and getter-only: callers add to or clear the list in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::Dravonix.Sdk.Streaming.Rpc.EventStream> events_ = new pbc::RepeatedField<global::Dravonix.Sdk.Streaming.Rpc.EventStream>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Dravonix.Sdk.Streaming.Rpc.EventStream> Events {
    get { return events_; }
  }

  /// <summary>Field number for the "total_count" field.</summary>
  public const int TotalCountFieldNumber = 2;
  private long totalCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long TotalCount {
    get { return totalCount_; }
    set {
      totalCount_ = value;
    }
  }

  /// <summary>Field number for the "page" field.</summary>
  public const int PageFieldNumber = 3;
  private int page_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Page {
    get { return page_; }
    set {
      page_ = value;
    }
  }

  /// <summary>Field number for the "limit" field.</summary>
  public const int LimitFieldNumber = 4;
  private int limit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Limit {
    get { return limit_; }
    set {
      limit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as GetEventsResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(GetEventsResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField.Equals compares counts and then elements pairwise in order, so the same events
    // in a different order make the responses unequal.
    if(!events_.Equals(other.events_)) return false;
    if (TotalCount != other.TotalCount) return false;
    if (Page != other.Page) return false;
    if (Limit != other.Limit) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, even for an empty list.
    hash ^= events_.GetHashCode();
    if (TotalCount != 0L) hash ^= TotalCount.GetHashCode();
    if (Page != 0) hash ^= Page.GetHashCode();
    if (Limit != 0) hash ^= Limit.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Writes one tag-10 record per event, in list order; an empty list writes nothing.
    events_.WriteTo(ref output, _repeated_events_codec);
    if (TotalCount != 0L) {
      // (2 << 3) | 0 = 16. Page uses 24 and Limit 32 below.
      output.WriteRawTag(16);
      output.WriteInt64(TotalCount);
    }
    if (Page != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Page);
    }
    if (Limit != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Limit);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Each event adds a tag byte, a varint length and its own CalculateSize. Two events of 20
    // bytes each add 2 × (1 + 1 + 20) = 44.
    size += events_.CalculateSize(_repeated_events_codec);
    if (TotalCount != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalCount);
    }
    if (Page != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
    }
    if (Limit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Limit);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(GetEventsResponse other) {
    if (other == null) {
      return;
    }
    // Appends other's events after the existing ones without checking for repeats, so merging the
    // same response twice lists every event twice.
    events_.Add(other.events_);
    if (other.TotalCount != 0L) {
      TotalCount = other.TotalCount;
    }
    if (other.Page != 0) {
      Page = other.Page;
    }
    if (other.Limit != 0) {
      Limit = other.Limit;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reading into a response that already holds events appends the parsed ones after them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        // Each tag-10 occurrence parses one more EventStream and appends it, keeping wire order.
        events_.AddEntriesFrom(ref input, _repeated_events_codec);
        break;
      }
      case 16: {
        TotalCount = input.ReadInt64();
        break;
      }
      case 24: {
        Page = input.ReadInt32();
        break;
      }
      case 32: {
        Limit = input.ReadInt32();
        break;
      }
    }
    }
  }
}


/// <summary>
/// Query for the latest events of one source, up to a limit.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class GetEventsBySourceRequest : pb::IMessage<GetEventsBySourceRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<GetEventsBySourceRequest> _parser = new pb::MessageParser<GetEventsBySourceRequest>(() => new GetEventsBySourceRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<GetEventsBySourceRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsBySourceRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsBySourceRequest(GetEventsBySourceRequest other) : this() {
    tenantId_ = other.tenantId_;
    sourceId_ = other.sourceId_;
    limit_ = other.limit_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsBySourceRequest Clone() {
    return new GetEventsBySourceRequest(this);
  }

  /// <summary>Field number for the "tenant_id" field.</summary>
  public const int TenantIdFieldNumber = 1;
  private string tenantId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TenantId {
    get { return tenantId_; }
    set {
      tenantId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "source_id" field.</summary>
  public const int SourceIdFieldNumber = 2;
  /// <summary>
  /// A plain string here. Unlike source_id in EventStream it has no presence, so "" stands for both
  /// empty and unset and is never written.
  /// </summary>
  private string sourceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string SourceId {
    get { return sourceId_; }
    set {
      sourceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "limit" field.</summary>
  public const int LimitFieldNumber = 3;
  private int limit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Limit {
    get { return limit_; }
    set {
      limit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as GetEventsBySourceRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(GetEventsBySourceRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TenantId != other.TenantId) return false;
    if (SourceId != other.SourceId) return false;
    if (Limit != other.Limit) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Only TenantId, SourceId and Limit feed the hash, each only when non-default, plus any
    // unknown fields.
    int hash = 1;
    if (TenantId.Length != 0) hash ^= TenantId.GetHashCode();
    if (SourceId.Length != 0) hash ^= SourceId.GetHashCode();
    if (Limit != 0) hash ^= Limit.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (TenantId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(TenantId);
    }
    if (SourceId.Length != 0) {
      // TenantId is field 1 with tag 10; SourceId is field 2, so (2 << 3) | 2 = 18.
      output.WriteRawTag(18);
      output.WriteString(SourceId);
    }
    if (Limit != 0) {
      // (3 << 3) | 0 = 24.
      output.WriteRawTag(24);
      output.WriteInt32(Limit);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (TenantId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TenantId);
    }
    if (SourceId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceId);
    }
    if (Limit != 0) {
      // Limit 100 takes 1 + 1 = 2 bytes; 200 needs two varint bytes, so 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Limit);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(GetEventsBySourceRequest other) {
    if (other == null) {
      return;
    }
    if (other.TenantId.Length != 0) {
      TenantId = other.TenantId;
    }
    // Only a non-empty SourceId from other is copied, so a merge cannot clear the source.
    if (other.SourceId.Length != 0) {
      SourceId = other.SourceId;
    }
    if (other.Limit != 0) {
      Limit = other.Limit;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        TenantId = input.ReadString();
        break;
      }
      case 18: {
        // A repeated tag 18 overwrites, so the last source id in the input wins.
        SourceId = input.ReadString();
        break;
      }
      case 24: {
        Limit = input.ReadInt32();
        break;
      }
    }
    }
  }
}

/// <summary>
/// Request to replay the events of one type from a sequence number, up to a limit.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ReplayEventsRequest : pb::IMessage<ReplayEventsRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<ReplayEventsRequest> _parser = new pb::MessageParser<ReplayEventsRequest>(() => new ReplayEventsRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ReplayEventsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ReplayEventsRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ReplayEventsRequest(ReplayEventsRequest other) : this() {
    tenantId_ = other.tenantId_;
    eventType_ = other.eventType_;
    fromSequenceNumber_ = other.fromSequenceNumber_;
    limit_ = other.limit_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ReplayEventsRequest Clone() {
    return new ReplayEventsRequest(this);
  }

  /// <summary>Field number for the "tenant_id" field.</summary>
  public const int TenantIdFieldNumber = 1;
  private string tenantId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TenantId {
    get { return tenantId_; }
    set {
      tenantId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "event_type" field.</summary>
  public const int EventTypeFieldNumber = 2;
  private string eventType_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string EventType {
    get { return eventType_; }
    set {
      eventType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "from_sequence_number" field.</summary>
  public const int FromSequenceNumberFieldNumber = 3;
  /// <summary>
  /// Implicit presence: a replay from sequence 0 and a request with no starting sequence are
  /// identical on the wire.
  /// </summary>
  private long fromSequenceNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long FromSequenceNumber {
    get { return fromSequenceNumber_; }
    set {
      fromSequenceNumber_ = value;
    }
  }

  /// <summary>Field number for the "limit" field.</summary>
  public const int LimitFieldNumber = 4;
  private int limit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Limit {
    get { return limit_; }
    set {
      limit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ReplayEventsRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ReplayEventsRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TenantId != other.TenantId) return false;
    if (EventType != other.EventType) return false;
    if (FromSequenceNumber != other.FromSequenceNumber) return false;
    if (Limit != other.Limit) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Seeded with 1. Each of the four fields XORs in only when non-default, so a request from
    // sequence 0 hashes like one with no sequence.
    int hash = 1;
    if (TenantId.Length != 0) hash ^= TenantId.GetHashCode();
    if (EventType.Length != 0) hash ^= EventType.GetHashCode();
    if (FromSequenceNumber != 0L) hash ^= FromSequenceNumber.GetHashCode();
    if (Limit != 0) hash ^= Limit.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (TenantId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(TenantId);
    }
    if (EventType.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(EventType);
    }
    if (FromSequenceNumber != 0L) {
      // (3 << 3) | 0 = 24, an int64 varint; (4 << 3) | 0 = 32 follows for Limit.
      output.WriteRawTag(24);
      output.WriteInt64(FromSequenceNumber);
    }
    if (Limit != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Limit);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (TenantId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TenantId);
    }
    if (EventType.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EventType);
    }
    if (FromSequenceNumber != 0L) {
      // With ComputeInt64Size, FromSequenceNumber 1000 takes two varint bytes, so 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(FromSequenceNumber);
    }
    if (Limit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Limit);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ReplayEventsRequest other) {
    if (other == null) {
      return;
    }
    if (other.TenantId.Length != 0) {
      TenantId = other.TenantId;
    }
    if (other.EventType.Length != 0) {
      EventType = other.EventType;
    }
    // A zero in other leaves the starting sequence here unchanged.
    if (other.FromSequenceNumber != 0L) {
      FromSequenceNumber = other.FromSequenceNumber;
    }
    if (other.Limit != 0) {
      Limit = other.Limit;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reading into an existing request merges, so fields absent from the input keep their values
    // here.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        TenantId = input.ReadString();
        break;
      }
      case 18: {
        EventType = input.ReadString();
        break;
      }
      case 24: {
        // ReadInt64 reads the varint written for tag 24. A value sent with a different wire type
        // lands in unknown fields instead.
        FromSequenceNumber = input.ReadInt64();
        break;
      }
      case 32: {
        Limit = input.ReadInt32();
        break;
      }
    }
    }
  }
}

/// <summary>
/// Number of events a replay request replayed.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ReplayEventsResponse : pb::IMessage<ReplayEventsResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<ReplayEventsResponse> _parser = new pb::MessageParser<ReplayEventsResponse>(() => new ReplayEventsResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ReplayEventsResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ReplayEventsResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ReplayEventsResponse(ReplayEventsResponse other) : this() {
    eventsReplayed_ = other.eventsReplayed_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ReplayEventsResponse Clone() {
    return new ReplayEventsResponse(this);
  }

  /// <summary>Field number for the "events_replayed" field.</summary>
  public const int EventsReplayedFieldNumber = 1;
  /// <summary>
  /// Zero is the default, so a response reporting zero replayed events and holding no unknown
  /// fields serialises to no bytes at all.
  /// </summary>
  private int eventsReplayed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int EventsReplayed {
    get { return eventsReplayed_; }
    set {
      eventsReplayed_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ReplayEventsResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ReplayEventsResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (EventsReplayed != other.EventsReplayed) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (EventsReplayed != 0) hash ^= EventsReplayed.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (EventsReplayed != 0) {
      // (1 << 3) | 0 = 8: field 1 as a varint.
      output.WriteRawTag(8);
      output.WriteInt32(EventsReplayed);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (EventsReplayed != 0) {
      // EventsReplayed 5 costs 1 + 1 = 2 bytes; 500 costs 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventsReplayed);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ReplayEventsResponse other) {
    if (other == null) {
      return;
    }
    // Merging a zero count changes nothing. A non-zero count replaces the one here rather than
    // adding to it.
    if (other.EventsReplayed != 0) {
      EventsReplayed = other.EventsReplayed;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges too, so a zero or absent count in the input leaves the current value.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 8: {
        EventsReplayed = input.ReadInt32();
        break;
      }
    }
    }
  }
}

/// <summary>
/// Request for the event statistics of a tenant.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class GetStatsRequest : pb::IMessage<GetStatsRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<GetStatsRequest> _parser = new pb::MessageParser<GetStatsRequest>(() => new GetStatsRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<GetStatsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetStatsRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetStatsRequest(GetStatsRequest other) : this() {
    tenantId_ = other.tenantId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetStatsRequest Clone() {
    return new GetStatsRequest(this);
  }

  /// <summary>Field number for the "tenant_id" field.</summary>
  public const int TenantIdFieldNumber = 1;
  private string tenantId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TenantId {
    get { return tenantId_; }
    set {
      tenantId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as GetStatsRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(GetStatsRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TenantId != other.TenantId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (TenantId.Length != 0) hash ^= TenantId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (TenantId.Length != 0) {
      output.WriteRawTag(10);
      // (1 << 3) | 2 = 10. An empty TenantId writes nothing, leaving an empty message.
      output.WriteString(TenantId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (TenantId.Length != 0) {
      // Tenant "t1" costs 1 + (1 + 2) = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TenantId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(GetStatsRequest other) {
    if (other == null) {
      return;
    }
    if (other.TenantId.Length != 0) {
      TenantId = other.TenantId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        TenantId = input.ReadString();
        break;
      }
    }
    }
  }
}

/// <summary>
/// Event counts of a tenant: in total, today, this week, this month and per event type, with the
/// times of the oldest and newest event.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class EventStreamStats : pb::IMessage<EventStreamStats>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<EventStreamStats> _parser = new pb::MessageParser<EventStreamStats>(() => new EventStreamStats());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventStreamStats> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventStreamStats() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventStreamStats(EventStreamStats other) : this() {
    tenantId_ = other.tenantId_;
    totalEvents_ = other.totalEvents_;
    eventsToday_ = other.eventsToday_;
    eventsThisWeek_ = other.eventsThisWeek_;
    eventsThisMonth_ = other.eventsThisMonth_;
    // The map is cloned; its keys are strings and its values longs, so the copy is fully
    // independent. The oldest and newest Timestamps are cloned when present.
    eventTypeCounts_ = other.eventTypeCounts_.Clone();
    oldestEvent_ = other.oldestEvent_ != null ? other.oldestEvent_.Clone() : null;
    newestEvent_ = other.newestEvent_ != null ? other.newestEvent_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventStreamStats Clone() {
    return new EventStreamStats(this);
  }

  /// <summary>Field number for the "tenant_id" field.</summary>
  public const int TenantIdFieldNumber = 1;
  private string tenantId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TenantId {
    get { return tenantId_; }
    set {
      tenantId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "total_events" field.</summary>
  public const int TotalEventsFieldNumber = 2;
  private long totalEvents_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long TotalEvents {
    get { return totalEvents_; }
    set {
      totalEvents_ = value;
    }
  }

  /// <summary>Field number for the "events_today" field.</summary>
  public const int EventsTodayFieldNumber = 3;
  private long eventsToday_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long EventsToday {
    get { return eventsToday_; }
    set {
      eventsToday_ = value;
    }
  }

  /// <summary>Field number for the "events_this_week" field.</summary>
  public const int EventsThisWeekFieldNumber = 4;
  private long eventsThisWeek_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long EventsThisWeek {
    get { return eventsThisWeek_; }
    set {
      eventsThisWeek_ = value;
    }
  }

  /// <summary>Field number for the "events_this_month" field.</summary>
  public const int EventsThisMonthFieldNumber = 5;
  private long eventsThisMonth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long EventsThisMonth {
    get { return eventsThisMonth_; }
    set {
      eventsThisMonth_ = value;
    }
  }

  /// <summary>Field number for the "event_type_counts" field.</summary>
  public const int EventTypeCountsFieldNumber = 6;
  /// <summary>
  /// Map entries go under tag 50 (field 6). Inside each, the event type key uses tag 10, and the
  /// count uses tag (2 &lt;&lt; 3) | 0 = 16 as an int64 varint defaulting to 0.
  /// </summary>
  private static readonly pbc::MapField<string, long>.Codec _map_eventTypeCounts_codec
      = new pbc::MapField<string, long>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForInt64(16, 0L), 50);
  /// <summary>
  /// Getter-only map, filled or merged in place.
  /// </summary>
  private readonly pbc::MapField<string, long> eventTypeCounts_ = new pbc::MapField<string, long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, long> EventTypeCounts {
    get { return eventTypeCounts_; }
  }

  /// <summary>Field number for the "oldest_event" field.</summary>
  public const int OldestEventFieldNumber = 7;
  private global::Google.Protobuf.WellKnownTypes.Timestamp oldestEvent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp OldestEvent {
    get { return oldestEvent_; }
    set {
      oldestEvent_ = value;
    }
  }

  /// <summary>Field number for the "newest_event" field.</summary>
  public const int NewestEventFieldNumber = 8;
  private global::Google.Protobuf.WellKnownTypes.Timestamp newestEvent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp NewestEvent {
    get { return newestEvent_; }
    set {
      newestEvent_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as EventStreamStats);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventStreamStats other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TenantId != other.TenantId) return false;
    if (TotalEvents != other.TotalEvents) return false;
    if (EventsToday != other.EventsToday) return false;
    if (EventsThisWeek != other.EventsThisWeek) return false;
    if (EventsThisMonth != other.EventsThisMonth) return false;
    // Compares by key lookup: the same types with the same counts are equal, whatever order they
    // were added in.
    if (!EventTypeCounts.Equals(other.EventTypeCounts)) return false;
    if (!object.Equals(OldestEvent, other.OldestEvent)) return false;
    if (!object.Equals(NewestEvent, other.NewestEvent)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Each non-zero count and each present time joins the XOR; the map hash always does.
    int hash = 1;
    if (TenantId.Length != 0) hash ^= TenantId.GetHashCode();
    if (TotalEvents != 0L) hash ^= TotalEvents.GetHashCode();
    if (EventsToday != 0L) hash ^= EventsToday.GetHashCode();
    if (EventsThisWeek != 0L) hash ^= EventsThisWeek.GetHashCode();
    if (EventsThisMonth != 0L) hash ^= EventsThisMonth.GetHashCode();
    hash ^= EventTypeCounts.GetHashCode();
    if (oldestEvent_ != null) hash ^= OldestEvent.GetHashCode();
    if (newestEvent_ != null) hash ^= NewestEvent.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (TenantId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(TenantId);
    }
    if (TotalEvents != 0L) {
      // (2 << 3) | 0 = 16. Tags 24, 32 and 40 follow for fields 3, 4 and 5.
      output.WriteRawTag(16);
      output.WriteInt64(TotalEvents);
    }
    if (EventsToday != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(EventsToday);
    }
    if (EventsThisWeek != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(EventsThisWeek);
    }
    if (EventsThisMonth != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(EventsThisMonth);
    }
    // One tag-50 entry per event type; an empty map writes nothing.
    eventTypeCounts_.WriteTo(ref output, _map_eventTypeCounts_codec);
    if (oldestEvent_ != null) {
      output.WriteRawTag(58);
      // (7 << 3) | 2 = 58 for OldestEvent, and (8 << 3) | 2 = 66 for NewestEvent.
      output.WriteMessage(OldestEvent);
    }
    if (newestEvent_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(NewestEvent);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (TenantId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TenantId);
    }
    if (TotalEvents != 0L) {
      // Counts are int64. TotalEvents 1,000,000 needs a three-byte varint, so 1 + 3 = 4.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalEvents);
    }
    if (EventsToday != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(EventsToday);
    }
    if (EventsThisWeek != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(EventsThisWeek);
    }
    if (EventsThisMonth != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(EventsThisMonth);
    }
    size += eventTypeCounts_.CalculateSize(_map_eventTypeCounts_codec);
    if (oldestEvent_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OldestEvent);
    }
    if (newestEvent_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewestEvent);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventStreamStats other) {
    if (other == null) {
      return;
    }
    if (other.TenantId.Length != 0) {
      TenantId = other.TenantId;
    }
    if (other.TotalEvents != 0L) {
      TotalEvents = other.TotalEvents;
    }
    if (other.EventsToday != 0L) {
      EventsToday = other.EventsToday;
    }
    if (other.EventsThisWeek != 0L) {
      EventsThisWeek = other.EventsThisWeek;
    }
    if (other.EventsThisMonth != 0L) {
      EventsThisMonth = other.EventsThisMonth;
    }
    // Counts from other replace, rather than add to, the same keys here. Merging other {"A": 5,
    // "B": 1} into {"A": 3} gives A = 5 and B = 1.
    eventTypeCounts_.MergeFrom(other.eventTypeCounts_);
    if (other.oldestEvent_ != null) {
      if (oldestEvent_ == null) {
        OldestEvent = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      // Merges into the existing Timestamp, copying only other's non-zero seconds and nanos.
      OldestEvent.MergeFrom(other.OldestEvent);
    }
    if (other.newestEvent_ != null) {
      if (newestEvent_ == null) {
        NewestEvent = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      NewestEvent.MergeFrom(other.NewestEvent);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        TenantId = input.ReadString();
        break;
      }
      case 16: {
        TotalEvents = input.ReadInt64();
        break;
      }
      case 24: {
        EventsToday = input.ReadInt64();
        break;
      }
      case 32: {
        EventsThisWeek = input.ReadInt64();
        break;
      }
      case 40: {
        EventsThisMonth = input.ReadInt64();
        break;
      }
      case 50: {
        // Each tag-50 entry is stored by key, so a type seen twice keeps the later count.
        eventTypeCounts_.AddEntriesFrom(ref input, _map_eventTypeCounts_codec);
        break;
      }
      case 58: {
        if (oldestEvent_ == null) {
          OldestEvent = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(OldestEvent);
        break;
      }
      case 66: {
        if (newestEvent_ == null) {
          NewestEvent = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(NewestEvent);
        break;
      }
    }
    }
  }
}

/// <summary>
/// Wraps the statistics answered by GetStats.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class GetStatsResponse : pb::IMessage<GetStatsResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<GetStatsResponse> _parser = new pb::MessageParser<GetStatsResponse>(() => new GetStatsResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<GetStatsResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetStatsResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetStatsResponse(GetStatsResponse other) : this() {
    // Clone goes through EventStreamStats' own copy constructor, so the copy gets its own map and
    // Timestamps.
    stats_ = other.stats_ != null ? other.stats_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetStatsResponse Clone() {
    return new GetStatsResponse(this);
  }

  /// <summary>Field number for the "stats" field.</summary>
  public const int StatsFieldNumber = 1;
  /// <summary>
  /// Null means no statistics; a response without them writes nothing.
  /// </summary>
  private global::Dravonix.Sdk.Streaming.Rpc.EventStreamStats stats_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Dravonix.Sdk.Streaming.Rpc.EventStreamStats Stats {
    get { return stats_; }
    set {
      stats_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as GetStatsResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(GetStatsResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals falls through to EventStreamStats.Equals, which compares every count, the map
    // and both times.
    if (!object.Equals(Stats, other.Stats)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (stats_ != null) hash ^= Stats.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (stats_ != null) {
      output.WriteRawTag(10);
      // (1 << 3) | 2 = 10. The stats are nested as a length-prefixed message sized by
      // EventStreamStats.CalculateSize.
      output.WriteMessage(Stats);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (stats_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stats);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(GetStatsResponse other) {
    if (other == null) {
      return;
    }
    if (other.stats_ != null) {
      // Merges field by field into the existing stats under EventStreamStats.MergeFrom's rules, so
      // zero counts in other leave the counts here unchanged.
      if (stats_ == null) {
        Stats = new global::Dravonix.Sdk.Streaming.Rpc.EventStreamStats();
      }
      Stats.MergeFrom(other.Stats);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parsing into a response that already has stats merges into them rather than replacing them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        if (stats_ == null) {
          Stats = new global::Dravonix.Sdk.Streaming.Rpc.EventStreamStats();
        }
        // A second tag-10 occurrence merges into the stats read from the first.
        input.ReadMessage(Stats);
        break;
      }
    }
    }
  }
}

/// <summary>
/// Live subscription to the events of a tenant, limited to the listed event types.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class SubscribeRequest : pb::IMessage<SubscribeRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<SubscribeRequest> _parser = new pb::MessageParser<SubscribeRequest>(() => new SubscribeRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SubscribeRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeRequest(SubscribeRequest other) : this() {
    tenantId_ = other.tenantId_;
    // Cloning a string list copies the references, which is a full copy because strings cannot
    // change.
    eventTypes_ = other.eventTypes_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeRequest Clone() {
    return new SubscribeRequest(this);
  }

  /// <summary>Field number for the "tenant_id" field.</summary>
  public const int TenantIdFieldNumber = 1;
  private string tenantId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TenantId {
    get { return tenantId_; }
    set {
      tenantId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "event_types" field.</summary>
  public const int EventTypesFieldNumber = 2;
  /// <summary>
  /// Each event type goes out as its own tag-18 record, field 2 with wire type 2; strings are never
  /// packed into one record.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_eventTypes_codec
      = pb::FieldCodec.ForString(18);
  /// <summary>
  /// Getter-only list. An empty list writes nothing and reads back empty.
  /// </summary>
  private readonly pbc::RepeatedField<string> eventTypes_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> EventTypes {
    get { return eventTypes_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as SubscribeRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SubscribeRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TenantId != other.TenantId) return false;
    // Order matters: ["a", "b"] and ["b", "a"] are unequal, and duplicates count.
    if(!eventTypes_.Equals(other.eventTypes_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (TenantId.Length != 0) hash ^= TenantId.GetHashCode();
    // The list hash depends on element order, matching Equals.
    hash ^= eventTypes_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (TenantId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(TenantId);
    }
    eventTypes_.WriteTo(ref output, _repeated_eventTypes_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (TenantId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TenantId);
    }
    // Each type costs a tag byte, a length byte and its UTF-8 bytes: ["a", "bc"] gives (1 + 1 + 1)
    // + (1 + 1 + 2) = 7.
    size += eventTypes_.CalculateSize(_repeated_eventTypes_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SubscribeRequest other) {
    if (other == null) {
      return;
    }
    if (other.TenantId.Length != 0) {
      TenantId = other.TenantId;
    }
    // Appends other's types after the existing ones, so a type present in both ends up listed
    // twice.
    eventTypes_.Add(other.eventTypes_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reading into an existing request appends the parsed event types after those already listed.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        TenantId = input.ReadString();
        break;
      }
      case 18: {
        // Each tag-18 occurrence appends one string, keeping wire order.
        eventTypes_.AddEntriesFrom(ref input, _repeated_eventTypes_codec);
        break;
      }
    }
    }
  }
}

/// <summary>
/// Identifier of a live subscription.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class SubscribeResponse : pb::IMessage<SubscribeResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<SubscribeResponse> _parser = new pb::MessageParser<SubscribeResponse>(() => new SubscribeResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SubscribeResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeResponse(SubscribeResponse other) : this() {
    subscriptionId_ = other.subscriptionId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeResponse Clone() {
    return new SubscribeResponse(this);
  }

  /// <summary>Field number for the "subscription_id" field.</summary>
  public const int SubscriptionIdFieldNumber = 1;
  /// <summary>
  /// The empty string is the default and is not written, so an empty id and a missing one read back
  /// alike.
  /// </summary>
  private string subscriptionId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string SubscriptionId {
    get { return subscriptionId_; }
    set {
      subscriptionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as SubscribeResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SubscribeResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SubscriptionId != other.SubscriptionId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (SubscriptionId.Length != 0) hash ^= SubscriptionId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (SubscriptionId.Length != 0) {
      output.WriteRawTag(10);
      // (1 << 3) | 2 = 10.
      output.WriteString(SubscriptionId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (SubscriptionId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SubscriptionId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SubscribeResponse other) {
    if (other == null) {
      return;
    }
    if (other.SubscriptionId.Length != 0) {
      SubscriptionId = other.SubscriptionId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        // The last tag-10 occurrence wins.
        SubscriptionId = input.ReadString();
        break;
      }
    }
    }
  }
}

/// <summary>
/// Ends the live subscription with the given identifier.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class UnsubscribeRequest : pb::IMessage<UnsubscribeRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<UnsubscribeRequest> _parser = new pb::MessageParser<UnsubscribeRequest>(() => new UnsubscribeRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<UnsubscribeRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UnsubscribeRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UnsubscribeRequest(UnsubscribeRequest other) : this() {
    subscriptionId_ = other.subscriptionId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UnsubscribeRequest Clone() {
    return new UnsubscribeRequest(this);
  }

  /// <summary>Field number for the "subscription_id" field.</summary>
  public const int SubscriptionIdFieldNumber = 1;
  private string subscriptionId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string SubscriptionId {
    get { return subscriptionId_; }
    set {
      // CheckNotNull refuses null. An empty id is allowed and is simply not written.
      subscriptionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as UnsubscribeRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(UnsubscribeRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SubscriptionId != other.SubscriptionId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (SubscriptionId.Length != 0) hash ^= SubscriptionId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (SubscriptionId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(SubscriptionId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (SubscriptionId.Length != 0) {
      // An id of 36 ASCII characters costs 1 + (1 + 36) = 38 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SubscriptionId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(UnsubscribeRequest other) {
    if (other == null) {
      return;
    }
    if (other.SubscriptionId.Length != 0) {
      SubscriptionId = other.SubscriptionId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        SubscriptionId = input.ReadString();
        break;
      }
    }
    }
  }
}

/// <summary>
/// Whether the subscription was ended.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class UnsubscribeResponse : pb::IMessage<UnsubscribeResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<UnsubscribeResponse> _parser = new pb::MessageParser<UnsubscribeResponse>(() => new UnsubscribeResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<UnsubscribeResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 14 in the file descriptor's message list.
    get { return global::Dravonix.Sdk.Streaming.Rpc.EventsStreamReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UnsubscribeResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UnsubscribeResponse(UnsubscribeResponse other) : this() {
    success_ = other.success_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UnsubscribeResponse Clone() {
    return new UnsubscribeResponse(this);
  }

  /// <summary>Field number for the "success" field.</summary>
  public const int SuccessFieldNumber = 1;
  /// <summary>
  /// False is the default and is not written, so an empty response reads back as Success false.
  /// </summary>
  private bool success_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Success {
    get { return success_; }
    set {
      success_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as UnsubscribeResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(UnsubscribeResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Success != other.Success) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Success != false) hash ^= Success.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Success != false) {
      // (1 << 3) | 0 = 8, followed by the byte 1.
      output.WriteRawTag(8);
      output.WriteBool(Success);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Success != false) {
      // Tag byte plus value byte: a true Success costs 2 bytes, and false costs none.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(UnsubscribeResponse other) {
    if (other == null) {
      return;
    }
    if (other.Success != false) {
      // Only true is copied, so a merge cannot turn a success back into false.
      Success = other.Success;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 8: {
        // ReadBool treats any non-zero varint as true.
        Success = input.ReadBool();
        break;
      }
    }
    }
  }
}

#endregion

}

#endregion Designer generated code
