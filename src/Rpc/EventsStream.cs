#pragma warning disable 0219, 1591, 1573, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dravonix.Sdk.Streaming.Rpc {

#region Messages
/// <summary>
/// Paging query for stored events: tenant, optional event type, page size and number, an optional
/// time window and an optional starting sequence.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class GetEventsRequest : pb::IMessage<GetEventsRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser; each parse calls the factory for a fresh instance.
  /// </summary>
  private static readonly pb::MessageParser<GetEventsRequest> _parser = new pb::MessageParser<GetEventsRequest>(() => new GetEventsRequest());
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<GetEventsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 is this message's position among the messages of the .proto file; reordering
    // messages there shifts it.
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
    // Copying the presence bits keeps an explicitly set sequence_from set in the clone.
    _hasBits0 = other._hasBits0;
    tenantId_ = other.tenantId_;
    eventType_ = other.eventType_;
    limit_ = other.limit_;
    page_ = other.page_;
    // Timestamps are cloned so the copy and the source never share a nested message.
    from_ = other.from_ != null ? other.from_.Clone() : null;
    to_ = other.to_ != null ? other.to_.Clone() : null;
    sequenceFrom_ = other.sequenceFrom_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GetEventsRequest Clone() {
    return new GetEventsRequest(this);
  }

  /// <summary>Field number for the "tenant_id" field.</summary>
  public const int TenantIdFieldNumber = 1;
  private string tenantId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TenantId {
    get { return tenantId_; }
    set {
      // Null is rejected with ArgumentNullException; the unset value is "" and is not written.
      tenantId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "event_type" field.</summary>
  public const int EventTypeFieldNumber = 2;
  private readonly static string EventTypeDefaultValue = "";

  /// <summary>
  /// Null here means event_type was never set; the getter still returns "" so callers need no null
  /// check.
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
    get { return eventType_ != null; }
  }
  /// <summary>Clears the value of the "event_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearEventType() {
    // Clearing restores null, so HasEventType turns false and the field is no longer serialized.
    eventType_ = null;
  }

  /// <summary>Field number for the "limit" field.</summary>
  public const int LimitFieldNumber = 3;
  /// <summary>
  /// No presence tracking: a limit of 0 cannot be told apart from an absent one and is never
  /// written.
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
  /// <summary>
  /// Like limit, a page of 0 is the unset value and is not sent.
  /// </summary>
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
  /// Message fields track presence by null; null means absent and nothing is written.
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
    // Bit 0 of _hasBits0 records whether sequence_from was set, so an explicit 0 is kept and sent,
    // unlike limit or page.
    get { if ((_hasBits0 & 1) != 0) { return sequenceFrom_; } else { return SequenceFromDefaultValue; } }
    set {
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
    // Only the bit is cleared; the stored value stays, but the getter returns the default again.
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
    // object.Equals treats two nulls as equal and a single null as unequal.
    if (!object.Equals(From, other.From)) return false;
    if (!object.Equals(To, other.To)) return false;
    if (SequenceFrom != other.SequenceFrom) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XOR of the hashes of the fields that are set or hold a non-default value.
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
    // WriteRawMessage calls back into InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag is the field number shifted left three bits, ORed with the wire type: 10 = 1<<3|2
    // (length-delimited), 24 = 3<<3|0 (varint), 56 = 7<<3|0. Fields at their default are skipped.
    if (TenantId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(TenantId);
    }
    if (HasEventType) {
      output.WriteRawTag(18);
      output.WriteString(EventType);
    }
    if (Limit != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Limit);
    }
    if (Page != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Page);
    }
    if (from_ != null) {
      // 42 = 5<<3|2; the Timestamp is written with a length prefix.
      output.WriteRawTag(42);
      output.WriteMessage(From);
    }
    if (to_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(To);
    }
    if (HasSequenceFrom) {
      output.WriteRawTag(56);
      output.WriteInt64(SequenceFrom);
    }
    // Unknown fields go last so bytes from a newer schema survive a round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must mirror InternalWriteTo field by field, or the computed size disagrees with the bytes
    // written.
    int size = 0;
    if (TenantId.Length != 0) {
      // The 1 is the tag byte, enough for field numbers up to 15; the string size includes its
      // length prefix, so TenantId "abc" counts 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TenantId);
    }
    if (HasEventType) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EventType);
    }
    if (Limit != 0) {
      // Limit 100 takes 1 varint byte and 300 takes 2; a negative int32 takes 10.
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
    if (other.TenantId.Length != 0) {
      TenantId = other.TenantId;
    }
    if (other.HasEventType) {
      EventType = other.EventType;
    }
    if (other.Limit != 0) {
      Limit = other.Limit;
    }
    if (other.Page != 0) {
      Page = other.Page;
    }
    if (other.from_ != null) {
      // An empty Timestamp is created first so other.From is merged in, not shared by reference.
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
    if (other.HasSequenceFrom) {
      SequenceFrom = other.SequenceFrom;
    }
    // Unknown fields from both messages are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 closes a group; returning hands control back to the reader of the enclosing
    // group.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
      default:
        // Unrecognized tags are kept rather than dropped so they are written back out.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        // If a scalar or string field appears more than once, the last value wins.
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
        // A repeated nested message merges into the existing Timestamp instead of replacing it.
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
        SequenceFrom = input.ReadInt64();
        break;
      }
    }
    }
  }
}

/// <summary>
/// One page of stored events, with the total count and the page and limit values.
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
    // Index 4, the message that follows GetEventsRequest in the .proto file.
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
    // The event list is cloned, so adding to the copy leaves the source unchanged.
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
  /// Tag 10 = 1&lt;&lt;3|2: each event is its own length-delimited record, since repeated messages
  /// are never packed.
  /// </summary>
  private static readonly pb::FieldCodec<global::Dravonix.Sdk.Streaming.Rpc.EventStream> _repeated_events_codec
      = pb::FieldCodec.ForMessage(10, global::Dravonix.Sdk.Streaming.Rpc.EventStream.Parser);
  /// <summary>
  /// Readonly and never null; an empty list writes nothing.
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
    // Events are compared element by element, in order.
    if(!events_.Equals(other.events_)) return false;
    if (TotalCount != other.TotalCount) return false;
    if (Page != other.Page) return false;
    if (Limit != other.Limit) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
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
    events_.WriteTo(ref output, _repeated_events_codec);
    if (TotalCount != 0L) {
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
    // Counts a tag and a length prefix for each event.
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
    // Events are appended, not replaced: merging 2 events into a message holding 3 leaves 5.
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
        // Appends one event for each occurrence of tag 10.
        events_.AddEntriesFrom(ref input, _repeated_events_codec);
        break;
      }
      // 16 = 2<<3|0, total_count read as a varint.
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

#endregion

}

#endregion Designer generated code
