using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using IXVANOR.NetUtils;
using IXVANOR.NetUtils.Api;

namespace IXVANOR.Analytics
{
    /// <summary>
    /// Collects a plug-in's usage events for one user and posts them to the analytics service:
    /// recorded events wait until an immediate one sends them all. A post that fails keeps them
    /// for the next one.
    /// </summary>
    public class EventHelper
    {
        public enum EventTypes { PluginStarted, PluginClosed, Command }

        private const string EventsServer = "https://analytics-server.example/analytics";
        private const int ApiVersion = 4;

        private readonly DataEvents _events;

        public EventHelper(string product, int userId, string version, string session, string[] eventTypes)
        {
            _events = new DataEvents { Product = product, UserId = userId, Version = version, Session = session, EventTypes = eventTypes };
        }

        public void RecordEvent(EventTypes type, string name, string data)
        {
            lock (_events)
                _events.Events.Add(new DataEvent { Type = type.ToString(), Name = name, Data = data, Time = DateTime.Now });
        }

        /// <summary>
        /// A command is recorded with its result and its duration in seconds.
        /// </summary>
        public void RecordCommand(CommandRecord record)
        {
            RecordEvent(EventTypes.Command, record.CommandName, record.Result + ";" + (record.EndTime - record.StartTime).TotalSeconds);
        }

        public Task<Response> RecordImmediateEvent(EventTypes type, string name, string data)
        {
            RecordEvent(type, name, data);
            return Send();
        }

        private async Task<Response> Send()
        {
            string json;
            List<DataEvent> sent;
            lock (_events)
            {
                sent = new List<DataEvent>(_events.Events);
                json = RequestParser<DataEvents>.Parse(ApiVersion, _events);
            }
            var response = await HttpRequest.PostRequestAsync(EventsServer, new MultipartFormDataContent { { new StringContent(json), "data" } });
            if (response.IsValid)
                lock (_events)
                    _events.Events.RemoveAll(sent.Contains);
            return response;
        }

        [DataContract]
        private class DataEvents
        {
            [DataMember(Name = "product")] public string Product;
            [DataMember(Name = "userId")] public int UserId;
            [DataMember(Name = "version")] public string Version;
            [DataMember(Name = "session")] public string Session;
            [DataMember(Name = "eventTypes")] public string[] EventTypes;
            [DataMember(Name = "events")] public List<DataEvent> Events = new List<DataEvent>();
        }

        [DataContract]
        private class DataEvent
        {
            [DataMember(Name = "type")] public string Type;
            [DataMember(Name = "name")] public string Name;
            [DataMember(Name = "data")] public string Data;
            [DataMember(Name = "time")] public DateTime Time;
        }
    }
}
