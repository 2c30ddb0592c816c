// Stand-in for the native engine's JS values: IJSValueReader and IJSValueWriter over JSON text.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;
using Microsoft.ReactNative;

namespace ReactNative.Engine
{
    public sealed class JsonValueReader : IJSValueReader
    {
        private readonly Stack<IEnumerator<JsonProperty>> _objects = new Stack<IEnumerator<JsonProperty>>();
        private readonly Stack<IEnumerator<JsonElement>> _arrays = new Stack<IEnumerator<JsonElement>>();
        private readonly Stack<(JsonElement Container, bool IsObject)> _containers = new Stack<(JsonElement, bool)>();
        private JsonElement _current;
        private bool _opened;

        public JsonValueReader(string json)
        {
            _current = JsonDocument.Parse(string.IsNullOrEmpty(json) ? "null" : json).RootElement;
        }

        public JSValueType ValueType
        {
            get
            {
                switch (_current.ValueKind)
                {
                    case JsonValueKind.Object: return JSValueType.Object;
                    case JsonValueKind.Array: return JSValueType.Array;
                    case JsonValueKind.String: return JSValueType.String;
                    case JsonValueKind.True:
                    case JsonValueKind.False: return JSValueType.Boolean;
                    case JsonValueKind.Number: return _current.TryGetInt64(out _) ? JSValueType.Int64 : JSValueType.Double;
                    default: return JSValueType.Null;
                }
            }
        }

        public bool GetNextObjectProperty(out string propertyName)
        {
            propertyName = null;
            if (!_opened && _current.ValueKind == JsonValueKind.Object)
            {
                _objects.Push(_current.EnumerateObject().GetEnumerator());
                _containers.Push((_current, true));
            }
            if (_containers.Count == 0 || !_containers.Peek().IsObject)
            {
                return false;
            }
            var properties = _objects.Peek();
            if (properties.MoveNext())
            {
                propertyName = properties.Current.Name;
                _current = properties.Current.Value;
                _opened = false;
                return true;
            }
            _objects.Pop();
            _current = _containers.Pop().Container;
            _opened = true;
            return false;
        }

        public bool GetNextArrayItem()
        {
            if (!_opened && _current.ValueKind == JsonValueKind.Array)
            {
                _arrays.Push(_current.EnumerateArray().GetEnumerator());
                _containers.Push((_current, false));
            }
            if (_containers.Count == 0 || _containers.Peek().IsObject)
            {
                return false;
            }
            var items = _arrays.Peek();
            if (items.MoveNext())
            {
                _current = items.Current;
                _opened = false;
                return true;
            }
            _arrays.Pop();
            _current = _containers.Pop().Container;
            _opened = true;
            return false;
        }

        public string GetString() => _current.ValueKind == JsonValueKind.String ? _current.GetString() : "";

        public bool GetBoolean() => _current.ValueKind == JsonValueKind.True;

        public long GetInt64() => _current.ValueKind != JsonValueKind.Number ? 0 : _current.TryGetInt64(out var value) ? value : (long)_current.GetDouble();

        public double GetDouble() => _current.ValueKind == JsonValueKind.Number ? _current.GetDouble() : 0;
    }

    public sealed class JsonValueWriter : IJSValueWriter
    {
        private readonly MemoryStream _stream = new MemoryStream();
        private readonly Utf8JsonWriter _writer;

        public JsonValueWriter()
        {
            _writer = new Utf8JsonWriter(_stream);
        }

        public void WriteNull() => _writer.WriteNullValue();
        public void WriteBoolean(bool value) => _writer.WriteBooleanValue(value);
        public void WriteInt64(long value) => _writer.WriteNumberValue(value);
        public void WriteDouble(double value) => _writer.WriteNumberValue(value);
        public void WriteString(string value) => _writer.WriteStringValue(value);
        public void WriteObjectBegin() => _writer.WriteStartObject();
        public void WritePropertyName(string name) => _writer.WritePropertyName(name);
        public void WriteObjectEnd() => _writer.WriteEndObject();
        public void WriteArrayBegin() => _writer.WriteStartArray();
        public void WriteArrayEnd() => _writer.WriteEndArray();

        // The JSON written so far.
        public string ToJson()
        {
            _writer.Flush();
            return Encoding.UTF8.GetString(_stream.ToArray());
        }

        // Writes the arguments that an argument writer of the app produces, as one JSON array.
        public static string FromArgWriter(JSValueArgWriter argWriter)
        {
            var writer = new JsonValueWriter();
            writer.WriteArrayBegin();
            argWriter?.Invoke(writer);
            writer.WriteArrayEnd();
            return writer.ToJson();
        }
    }
}
