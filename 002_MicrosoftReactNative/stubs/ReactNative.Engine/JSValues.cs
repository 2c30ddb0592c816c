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
        // The objects and arrays being read, innermost on top, each with its place.
        private readonly Stack<(JsonElement Container, IEnumerator<JsonProperty> Properties, IEnumerator<JsonElement> Items)> _open =
            new Stack<(JsonElement, IEnumerator<JsonProperty>, IEnumerator<JsonElement>)>();
        private JsonElement _current;
        /// <summary>
        /// True only after Leave, so that a finished object or array is not pushed and enumerated a
        /// second time when the next call on its parent arrives.
        /// </summary>
        private bool _opened;

        public JsonValueReader(string json)
        {
            // A null or empty string reads as a single JSON null; text that is not valid JSON
            // makes JsonDocument.Parse throw.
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
                    // Whole numbers that fit in a long report Int64 and other numbers report
                    // Double: 42 gives Int64, while 2.5 or 1e300 gives Double.
                    case JsonValueKind.Number: return _current.TryGetInt64(out _) ? JSValueType.Int64 : JSValueType.Double;
                    // Null, and any other kind the parser reports, reads as Null.
                    default: return JSValueType.Null;
                }
            }
        }

        public bool GetNextObjectProperty(out string propertyName)
        {
            propertyName = null;
            // The first call on an unread object starts its enumeration; later calls, made while
            // that object is on top of the stack, continue the same enumeration.
            if (!_opened && _current.ValueKind == JsonValueKind.Object)
            {
                _open.Push((_current, _current.EnumerateObject().GetEnumerator(), null));
            }
            // Nothing to read: the current value is not an object, or the innermost open container
            // is an array.
            if (_open.Count == 0 || _open.Peek().Properties == null)
            {
                return false;
            }
            var properties = _open.Peek().Properties;
            if (properties.MoveNext())
            {
                propertyName = properties.Current.Name;
                // Moves to the property's value and answers true; the caller reads that value
                // before asking for the next property.
                return Enter(properties.Current.Value);
            }
            // All properties are read: the object is popped and becomes current again, and false
            // ends the caller's loop.
            return Leave();
        }

        public bool GetNextArrayItem()
        {
            if (!_opened && _current.ValueKind == JsonValueKind.Array)
            {
                _open.Push((_current, null, _current.EnumerateArray().GetEnumerator()));
            }
            if (_open.Count == 0 || _open.Peek().Items == null)
            {
                return false;
            }
            var items = _open.Peek().Items;
            // The same steps as for object properties, over the array's items.
            return items.MoveNext() ? Enter(items.Current) : Leave();
        }

        private bool Enter(JsonElement value)
        {
            _current = value;
            _opened = false;
            return true;
        }

        // The object or array on top is read to its end: it becomes the current value again, already read.
        private bool Leave()
        {
            _current = _open.Pop().Container;
            _opened = true;
            return false;
        }

        /// <summary>
        /// Any value that is not a string reads as an empty string.
        /// </summary>
        public string GetString() => _current.ValueKind == JsonValueKind.String ? _current.GetString() : "";

        /// <summary>
        /// Anything but JSON true, including null or a number, reads as false.
        /// </summary>
        public bool GetBoolean() => _current.ValueKind == JsonValueKind.True;

        /// <summary>
        /// Non-numbers read as 0; a fractional value is cast, so 2.7 gives 2 and -2.7 gives -2.
        /// </summary>
        public long GetInt64() => _current.ValueKind != JsonValueKind.Number ? 0 : _current.TryGetInt64(out var value) ? value : (long)_current.GetDouble();

        /// <summary>
        /// Non-numbers read as 0.
        /// </summary>
        public double GetDouble() => _current.ValueKind == JsonValueKind.Number ? _current.GetDouble() : 0;
    }

    /// <summary>
    /// Builds JSON text in memory through Utf8JsonWriter, with each IJSValueWriter call mapping to
    /// one writer call, so calls must follow JSON structure (a property name before each object
    /// value), or Utf8JsonWriter throws.
    /// </summary>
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
            // The writer buffers its output, so without Flush the stream could lack the most
            // recent values.
            _writer.Flush();
            // ToArray copies the whole stream, so ToJson can be called again after more writes.
            return Encoding.UTF8.GetString(_stream.ToArray());
        }

        // Writes the arguments that an argument writer of the app produces, as one JSON array.
        public static string FromArgWriter(JSValueArgWriter argWriter)
        {
            var writer = new JsonValueWriter();
            writer.WriteArrayBegin();
            // A null argument writer leaves the array empty, giving "[]".
            argWriter?.Invoke(writer);
            writer.WriteArrayEnd();
            return writer.ToJson();
        }

        // The value a reader of the app is at, read to its end, as a JSON element.
        public static JsonElement ValueOf(IJSValueReader reader)
        {
            var writer = new JsonValueWriter();
            writer.Copy(reader);
            // Reparsing the copied text gives a JsonElement that no longer depends on the reader.
            return JsonDocument.Parse(writer.ToJson()).RootElement;
        }

        private void Copy(IJSValueReader reader)
        {
            // Walks the reader depth first, writing each value as it is reached; each recursive
            // call reads one whole value, so when it returns, the reader's next property or item
            // call continues the enclosing container.
            switch (reader.ValueType)
            {
                case JSValueType.Object:
                    WriteObjectBegin();
                    // The loop ends when the reader answers false, which for JsonValueReader also
                    // pops the finished object and makes it the current value again.
                    while (reader.GetNextObjectProperty(out var name))
                    {
                        WritePropertyName(name);
                        Copy(reader);
                    }
                    WriteObjectEnd();
                    break;
                case JSValueType.Array:
                    WriteArrayBegin();
                    while (reader.GetNextArrayItem()) Copy(reader);
                    WriteArrayEnd();
                    break;
                case JSValueType.String: WriteString(reader.GetString()); break;
                case JSValueType.Boolean: WriteBoolean(reader.GetBoolean()); break;
                case JSValueType.Int64: WriteInt64(reader.GetInt64()); break;
                case JSValueType.Double: WriteDouble(reader.GetDouble()); break;
                default: WriteNull(); break;
            }
        }
    }
}
