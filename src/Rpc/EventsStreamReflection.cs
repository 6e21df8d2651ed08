#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Dravonix.Sdk.Streaming.Rpc {

  /// <summary>Holder for reflection information of the event streaming messages</summary>
  public static class EventsStreamReflection {

    /// <summary>
    /// The runtime runs this constructor exactly once, on the first touch of the class, for example
    /// reading Descriptor, and serializes that run across threads. If decoding or descriptor
    /// building throws, the exception surfaces as a TypeInitializationException, and every later
    /// access to the class fails the same way.
    /// </summary>
    static EventsStreamReflection() {
      // The chunks are concatenated into one Base64 text before decoding, so splitting or
      // reordering them changes the bytes. Any malformed character makes FromBase64String throw,
      // which aborts type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
        "Ch5ScGMvUHJvdG9zL2V2ZW50cy1zdHJlYW0ucHJvdG8SBmV2ZW50cxofZ29v",
        "Z2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxobZ29vZ2xlL3Byb3RvYnVm",
        "L2VtcHR5LnByb3RvIsYDCgtFdmVudFN0cmVhbRIQCghldmVudF9pZBgBIAEo",
        "CRIRCgl0ZW5hbnRfaWQYAiABKAkSEgoKZXZlbnRfdHlwZRgDIAEoCRIWCglz",
        "b3VyY2VfaWQYBCABKAlIAIgBARIPCgdwYXlsb2FkGAUgASgJEjMKCG1ldGFk",
        "YXRhGAYgAygLMiEuZXZlbnRzLkV2ZW50U3RyZWFtLk1ldGFkYXRhRW50cnkS",
        "LQoJdGltZXN0YW1wGAcgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
        "cBIXCg9zZXF1ZW5jZV9udW1iZXIYCCABKAMSDwoHdmVyc2lvbhgJIAEoBRIU",
        "Cgxpc19kZWxpdmVyZWQYCiABKAgSOQoQZGVsaXZlcmVkX29uX3V0YxgLIAEo",
        "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXBIAYgBARIQCgh0dGxfZGF5",
        "cxgMIAEoBRIQCghyZXBsYXllZBgNIAEoCBovCg1NZXRhZGF0YUVudHJ5EgsK",
        "A2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAFCDAoKX3NvdXJjZV9pZEIT",
        "ChFfZGVsaXZlcmVkX29uX3V0YyKXAgoTUHVibGlzaEV2ZW50UmVxdWVzdBIR",
        "Cgl0ZW5hbnRfaWQYASABKAkSEgoKZXZlbnRfdHlwZRgCIAEoCRIWCglzb3Vy",
        "Y2VfaWQYAyABKAlIAIgBARIPCgdwYXlsb2FkGAQgASgJEjsKCG1ldGFkYXRh",
        "GAUgAygLMikuZXZlbnRzLlB1Ymxpc2hFdmVudFJlcXVlc3QuTWV0YWRhdGFF",
        "bnRyeRIQCgh0dGxfZGF5cxgGIAEoBRIVCghldmVudF9pZBgHIAEoCUgBiAEB",
        "Gi8KDU1ldGFkYXRhRW50cnkSCwoDa2V5GAEgASgJEg0KBXZhbHVlGAIgASgJ",
        "OgI4AUIMCgpfc291cmNlX2lkQgsKCV9ldmVudF9pZCJNChRQdWJsaXNoRXZl",
        "bnRSZXNwb25zZRIiCgVldmVudBgBIAEoCzITLmV2ZW50cy5FdmVudFN0cmVh",
        "bRIRCglkdXBsaWNhdGUYAiABKAgihAIKEEdldEV2ZW50c1JlcXVlc3QSEQoJ",
        "dGVuYW50X2lkGAEgASgJEhcKCmV2ZW50X3R5cGUYAiABKAlIAIgBARINCgVs",
        "aW1pdBgDIAEoBRIMCgRwYWdlGAQgASgFEi0KBGZyb20YBSABKAsyGi5nb29n",
        "bGUucHJvdG9idWYuVGltZXN0YW1wSAGIAQESKwoCdG8YBiABKAsyGi5nb29n",
        "bGUucHJvdG9idWYuVGltZXN0YW1wSAKIAQESGgoNc2VxdWVuY2VfZnJvbRgH",
        "IAEoA0gDiAEBQg0KC19ldmVudF90eXBlQgcKBV9mcm9tQgUKA190b0IQCg5f",
        "c2VxdWVuY2VfZnJvbSJqChFHZXRFdmVudHNSZXNwb25zZRIjCgZldmVudHMY",
        "ASADKAsyEy5ldmVudHMuRXZlbnRTdHJlYW0SEwoLdG90YWxfY291bnQYAiAB",
        "KAMSDAoEcGFnZRgDIAEoBRINCgVsaW1pdBgEIAEoBSJPChhHZXRFdmVudHNC",
        "eVNvdXJjZVJlcXVlc3QSEQoJdGVuYW50X2lkGAEgASgJEhEKCXNvdXJjZV9p",
        "ZBgCIAEoCRINCgVsaW1pdBgDIAEoBSJpChNSZXBsYXlFdmVudHNSZXF1ZXN0",
        "EhEKCXRlbmFudF9pZBgBIAEoCRISCgpldmVudF90eXBlGAIgASgJEhwKFGZy",
        "b21fc2VxdWVuY2VfbnVtYmVyGAMgASgDEg0KBWxpbWl0GAQgASgFIi8KFFJl",
        "cGxheUV2ZW50c1Jlc3BvbnNlEhcKD2V2ZW50c19yZXBsYXllZBgBIAEoBSIk",
        "Cg9HZXRTdGF0c1JlcXVlc3QSEQoJdGVuYW50X2lkGAEgASgJIuwCChBFdmVu",
        "dFN0cmVhbVN0YXRzEhEKCXRlbmFudF9pZBgBIAEoCRIUCgx0b3RhbF9ldmVu",
        "dHMYAiABKAMSFAoMZXZlbnRzX3RvZGF5GAMgASgDEhgKEGV2ZW50c190aGlz",
        "X3dlZWsYBCABKAMSGQoRZXZlbnRzX3RoaXNfbW9udGgYBSABKAMSSAoRZXZl",
        "bnRfdHlwZV9jb3VudHMYBiADKAsyLS5ldmVudHMuRXZlbnRTdHJlYW1TdGF0",
        "cy5FdmVudFR5cGVDb3VudHNFbnRyeRIwCgxvbGRlc3RfZXZlbnQYByABKAsy",
        "Gi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjAKDG5ld2VzdF9ldmVudBgI",
        "IAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAaNgoURXZlbnRUeXBl",
        "Q291bnRzRW50cnkSCwoDa2V5GAEgASgJEg0KBXZhbHVlGAIgASgDOgI4ASI7",
        "ChBHZXRTdGF0c1Jlc3BvbnNlEicKBXN0YXRzGAEgASgLMhguZXZlbnRzLkV2",
        "ZW50U3RyZWFtU3RhdHMiOgoQU3Vic2NyaWJlUmVxdWVzdBIRCgl0ZW5hbnRf",
        "aWQYASABKAkSEwoLZXZlbnRfdHlwZXMYAiADKAkiLAoRU3Vic2NyaWJlUmVz",
        "cG9uc2USFwoPc3Vic2NyaXB0aW9uX2lkGAEgASgJIi0KElVuc3Vic2NyaWJl",
        "UmVxdWVzdBIXCg9zdWJzY3JpcHRpb25faWQYASABKAkiJgoTVW5zdWJzY3Jp",
        "YmVSZXNwb25zZRIPCgdzdWNjZXNzGAEgASgIMoYEChVFdmVudFN0cmVhbWlu",
        "Z1NlcnZpY2USSQoMUHVibGlzaEV2ZW50EhsuZXZlbnRzLlB1Ymxpc2hFdmVu",
        "dFJlcXVlc3QaHC5ldmVudHMuUHVibGlzaEV2ZW50UmVzcG9uc2USQAoJR2V0",
        "RXZlbnRzEhguZXZlbnRzLkdldEV2ZW50c1JlcXVlc3QaGS5ldmVudHMuR2V0",
        "RXZlbnRzUmVzcG9uc2USUAoRR2V0RXZlbnRzQnlTb3VyY2USIC5ldmVudHMu",
        "R2V0RXZlbnRzQnlTb3VyY2VSZXF1ZXN0GhkuZXZlbnRzLkdldEV2ZW50c1Jl",
        "c3BvbnNlEkkKDFJlcGxheUV2ZW50cxIbLmV2ZW50cy5SZXBsYXlFdmVudHNS",
        "ZXF1ZXN0GhwuZXZlbnRzLlJlcGxheUV2ZW50c1Jlc3BvbnNlEj0KCEdldFN0",
        "YXRzEhcuZXZlbnRzLkdldFN0YXRzUmVxdWVzdBoYLmV2ZW50cy5HZXRTdGF0",
        "c1Jlc3BvbnNlEjwKCVN1YnNjcmliZRIYLmV2ZW50cy5TdWJzY3JpYmVSZXF1",
        "ZXN0GhMuZXZlbnRzLkV2ZW50U3RyZWFtMAESRgoLVW5zdWJzY3JpYmUSGi5l",
        "dmVudHMuVW5zdWJzY3JpYmVSZXF1ZXN0GhsuZXZlbnRzLlVuc3Vic2NyaWJl",
        "UmVzcG9uc2VCGqoCF09yaW9uLlNkay5TdHJlYW1pbmcuUnBjYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.EventStream), global::Dravonix.Sdk.Streaming.Rpc.EventStream.Parser, new[]{ "EventId", "TenantId", "EventType", "SourceId", "Payload", "Metadata", "Timestamp", "SequenceNumber", "Version", "IsDelivered", "DeliveredOnUtc", "TtlDays", "Replayed" }, new[]{ "SourceId", "DeliveredOnUtc" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.PublishEventRequest), global::Dravonix.Sdk.Streaming.Rpc.PublishEventRequest.Parser, new[]{ "TenantId", "EventType", "SourceId", "Payload", "Metadata", "TtlDays", "EventId" }, new[]{ "SourceId", "EventId" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.PublishEventResponse), global::Dravonix.Sdk.Streaming.Rpc.PublishEventResponse.Parser, new[]{ "Event", "Duplicate" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.GetEventsRequest), global::Dravonix.Sdk.Streaming.Rpc.GetEventsRequest.Parser, new[]{ "TenantId", "EventType", "Limit", "Page", "From", "To", "SequenceFrom" }, new[]{ "EventType", "From", "To", "SequenceFrom" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.GetEventsResponse), global::Dravonix.Sdk.Streaming.Rpc.GetEventsResponse.Parser, new[]{ "Events", "TotalCount", "Page", "Limit" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.GetEventsBySourceRequest), global::Dravonix.Sdk.Streaming.Rpc.GetEventsBySourceRequest.Parser, new[]{ "TenantId", "SourceId", "Limit" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.ReplayEventsRequest), global::Dravonix.Sdk.Streaming.Rpc.ReplayEventsRequest.Parser, new[]{ "TenantId", "EventType", "FromSequenceNumber", "Limit" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.ReplayEventsResponse), global::Dravonix.Sdk.Streaming.Rpc.ReplayEventsResponse.Parser, new[]{ "EventsReplayed" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.GetStatsRequest), global::Dravonix.Sdk.Streaming.Rpc.GetStatsRequest.Parser, new[]{ "TenantId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.EventStreamStats), global::Dravonix.Sdk.Streaming.Rpc.EventStreamStats.Parser, new[]{ "TenantId", "TotalEvents", "EventsToday", "EventsThisWeek", "EventsThisMonth", "EventTypeCounts", "OldestEvent", "NewestEvent" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.GetStatsResponse), global::Dravonix.Sdk.Streaming.Rpc.GetStatsResponse.Parser, new[]{ "Stats" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.SubscribeRequest), global::Dravonix.Sdk.Streaming.Rpc.SubscribeRequest.Parser, new[]{ "TenantId", "EventTypes" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.SubscribeResponse), global::Dravonix.Sdk.Streaming.Rpc.SubscribeResponse.Parser, new[]{ "SubscriptionId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.UnsubscribeRequest), global::Dravonix.Sdk.Streaming.Rpc.UnsubscribeRequest.Parser, new[]{ "SubscriptionId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Dravonix.Sdk.Streaming.Rpc.UnsubscribeResponse), global::Dravonix.Sdk.Streaming.Rpc.UnsubscribeResponse.Parser, new[]{ "Success" }, null, null, null, null)
            }));
    }

    #region Descriptor
    /// <summary>File descriptor of the event streaming messages</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this getter is what triggers the static constructor on first use. After a
      // successful run it returns the same FileDescriptor instance on every call, shared by all
      // message types listed above.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only inside the static constructor. Because type initialization completes before any
    /// member can be read, callers never observe it as null unless initialization threw, in which
    /// case the getter is unreachable.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    #endregion
  }

}

#endregion Designer generated code
