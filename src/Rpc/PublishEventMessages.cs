#nullable disable
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Dravonix.Sdk.Streaming.Rpc;

/// <summary>
/// Request message for publishing an event into the hot tier.
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class PublishEventRequest : IMessage<PublishEventRequest>, IEquatable<PublishEventRequest>, IDeepCloneable<PublishEventRequest>, IBufferMessage
{
    public const int TenantIdFieldNumber = 1;
    public const int EventTypeFieldNumber = 2;
    public const int SourceIdFieldNumber = 3;
    public const int PayloadFieldNumber = 4;
    public const int MetadataFieldNumber = 5;
    public const int TtlDaysFieldNumber = 6;
    public const int EventIdFieldNumber = 7;

    private static readonly MessageParser<PublishEventRequest> _parser = new MessageParser<PublishEventRequest>(() => new PublishEventRequest());
    private static readonly string SourceIdDefaultValue = "";
    private static readonly MapField<string, string>.Codec _map_metadata_codec =
        new MapField<string, string>.Codec(FieldCodec.ForString(10, ""), FieldCodec.ForString(18, ""), 42);
    private static readonly string EventIdDefaultValue = "";

    private UnknownFieldSet _unknownFields;
    private string tenantId_ = "";
    private string eventType_ = "";
    private string sourceId_;
    private string payload_ = "";
    private readonly MapField<string, string> metadata_ = new MapField<string, string>();
    private int ttlDays_;
    private string eventId_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<PublishEventRequest> Parser => _parser;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => EventsStreamReflection.Descriptor.MessageTypes[1];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PublishEventRequest()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PublishEventRequest(PublishEventRequest other) : this()
    {
        tenantId_ = other.tenantId_;
        eventType_ = other.eventType_;
        sourceId_ = other.sourceId_;
        payload_ = other.payload_;
        metadata_ = other.metadata_.Clone();
        ttlDays_ = other.ttlDays_;
        eventId_ = other.eventId_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PublishEventRequest Clone()
    {
        return new PublishEventRequest(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string TenantId
    {
        get => tenantId_;
        set => tenantId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string EventType
    {
        get => eventType_;
        set => eventType_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string SourceId
    {
        get => sourceId_ ?? SourceIdDefaultValue;
        set => sourceId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool HasSourceId => sourceId_ != null;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void ClearSourceId()
    {
        sourceId_ = null;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Payload
    {
        get => payload_;
        set => payload_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public MapField<string, string> Metadata => metadata_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int TtlDays
    {
        get => ttlDays_;
        set => ttlDays_ = value;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string EventId
    {
        get => eventId_ ?? EventIdDefaultValue;
        set => eventId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool HasEventId => eventId_ != null;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void ClearEventId()
    {
        eventId_ = null;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as PublishEventRequest);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(PublishEventRequest other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }

        if (ReferenceEquals(other, this))
        {
            return true;
        }

        if (TenantId != other.TenantId) return false;
        if (EventType != other.EventType) return false;
        if (SourceId != other.SourceId) return false;
        if (Payload != other.Payload) return false;
        if (!Metadata.Equals(other.Metadata)) return false;
        if (TtlDays != other.TtlDays) return false;
        if (EventId != other.EventId) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        var hash = 1;
        if (TenantId.Length != 0) hash ^= TenantId.GetHashCode();
        if (EventType.Length != 0) hash ^= EventType.GetHashCode();
        if (HasSourceId) hash ^= SourceId.GetHashCode();
        if (Payload.Length != 0) hash ^= Payload.GetHashCode();
        hash ^= Metadata.GetHashCode();
        if (TtlDays != 0) hash ^= TtlDays.GetHashCode();
        if (HasEventId) hash ^= EventId.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (TenantId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(TenantId);
        }

        if (EventType.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(EventType);
        }

        if (HasSourceId)
        {
            output.WriteRawTag(26);
            output.WriteString(SourceId);
        }

        if (Payload.Length != 0)
        {
            output.WriteRawTag(34);
            output.WriteString(Payload);
        }

        metadata_.WriteTo(ref output, _map_metadata_codec);

        if (TtlDays != 0)
        {
            output.WriteRawTag(48);
            output.WriteInt32(TtlDays);
        }

        if (HasEventId)
        {
            output.WriteRawTag(58);
            output.WriteString(EventId);
        }

        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        var size = 0;
        if (TenantId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(TenantId);
        if (EventType.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(EventType);
        if (HasSourceId) size += 1 + CodedOutputStream.ComputeStringSize(SourceId);
        if (Payload.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Payload);
        size += metadata_.CalculateSize(_map_metadata_codec);
        if (TtlDays != 0) size += 1 + CodedOutputStream.ComputeInt32Size(TtlDays);
        if (HasEventId) size += 1 + CodedOutputStream.ComputeStringSize(EventId);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(PublishEventRequest other)
    {
        if (other == null)
        {
            return;
        }

        if (other.TenantId.Length != 0) TenantId = other.TenantId;
        if (other.EventType.Length != 0) EventType = other.EventType;
        if (other.HasSourceId) SourceId = other.SourceId;
        if (other.Payload.Length != 0) Payload = other.Payload;
        metadata_.MergeFrom(other.metadata_);
        if (other.TtlDays != 0) TtlDays = other.TtlDays;
        if (other.HasEventId) EventId = other.EventId;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4)
            {
                return;
            }

            switch (tag)
            {
                case 10:
                    TenantId = input.ReadString();
                    break;
                case 18:
                    EventType = input.ReadString();
                    break;
                case 26:
                    SourceId = input.ReadString();
                    break;
                case 34:
                    Payload = input.ReadString();
                    break;
                case 42:
                    metadata_.AddEntriesFrom(ref input, _map_metadata_codec);
                    break;
                case 48:
                    TtlDays = input.ReadInt32();
                    break;
                case 58:
                    EventId = input.ReadString();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Response message returned after publishing an event.
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class PublishEventResponse : IMessage<PublishEventResponse>, IEquatable<PublishEventResponse>, IDeepCloneable<PublishEventResponse>, IBufferMessage
{
    public const int EventFieldNumber = 1;
    public const int DuplicateFieldNumber = 2;

    private static readonly MessageParser<PublishEventResponse> _parser = new MessageParser<PublishEventResponse>(() => new PublishEventResponse());

    private UnknownFieldSet _unknownFields;
    private EventStream event_;
    private bool duplicate_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<PublishEventResponse> Parser => _parser;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => EventsStreamReflection.Descriptor.MessageTypes[2];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PublishEventResponse()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PublishEventResponse(PublishEventResponse other) : this()
    {
        event_ = other.event_ != null ? other.event_.Clone() : null;
        duplicate_ = other.duplicate_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PublishEventResponse Clone()
    {
        return new PublishEventResponse(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public EventStream Event
    {
        get => event_;
        set => event_ = value;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Duplicate
    {
        get => duplicate_;
        set => duplicate_ = value;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as PublishEventResponse);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(PublishEventResponse other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }

        if (ReferenceEquals(other, this))
        {
            return true;
        }

        if (!Equals(Event, other.Event)) return false;
        if (Duplicate != other.Duplicate) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        var hash = 1;
        if (event_ != null) hash ^= Event.GetHashCode();
        if (Duplicate) hash ^= Duplicate.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (event_ != null)
        {
            output.WriteRawTag(10);
            output.WriteMessage(Event);
        }

        if (Duplicate)
        {
            output.WriteRawTag(16);
            output.WriteBool(Duplicate);
        }

        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        var size = 0;
        if (event_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(Event);
        if (Duplicate) size += 1 + 1;
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(PublishEventResponse other)
    {
        if (other == null)
        {
            return;
        }

        if (other.event_ != null)
        {
            if (event_ == null)
            {
                Event = new EventStream();
            }

            Event.MergeFrom(other.Event);
        }

        if (other.Duplicate) Duplicate = other.Duplicate;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4)
            {
                return;
            }

            switch (tag)
            {
                case 10:
                    if (event_ == null)
                    {
                        Event = new EventStream();
                    }

                    input.ReadMessage(Event);
                    break;
                case 16:
                    Duplicate = input.ReadBool();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
