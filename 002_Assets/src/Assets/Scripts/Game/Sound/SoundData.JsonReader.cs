/*
 * Adapts Newtonsoft.Json's token readers to the sound data's LookAheadReader. NewtonsoftReader
 * maps each token to a ReaderNode and skips comments, while JsonReader and BsonReader only supply
 * the underlying reader and a position for it. JSON text reports line and column. BSON has no
 * lines, so it reports the buffered stream's byte position as the column.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;

namespace Assets.Scripts.Game.Sound {
	public partial class SoundData {
		/// <summary>
		/// Hands on the tokens of a Newtonsoft.Json reader (JSON text or BSON).
		/// </summary>
		private abstract class NewtonsoftReader : LookAheadReader {
			readonly global::Newtonsoft.Json.JsonReader reader;

			protected NewtonsoftReader(global::Newtonsoft.Json.JsonReader reader, Boolean leaveOpen) {
				this.reader = reader;
				// CloseInput decides whether Dispose's Close also closes the given text reader or
				// stream, so leaveOpen = true leaves the caller's input open.
				this.reader.CloseInput = !leaveOpen;
				// Keeps date-like strings as strings instead of turning them into DateTime values.
				this.reader.DateParseHandling = DateParseHandling.None;
			}

			protected abstract void GetPosition(out Int32 line, out Int32 column);

			protected override ReaderNode ReadNode(out Int32 line, out Int32 column) {
				while (this.reader.Read()) {
					// The position is taken after Read, so it belongs to the token being returned;
					// a skipped comment's position is overwritten on the next pass.
					this.GetPosition(out line, out column);
					switch (this.reader.TokenType) {
						case JsonToken.StartObject: return new ReaderNode(ReaderToken.BeginObject, null);
						case JsonToken.EndObject: return new ReaderNode(ReaderToken.EndOfObject, null);
						case JsonToken.StartArray: return new ReaderNode(ReaderToken.BeginArray, null);
						case JsonToken.EndArray: return new ReaderNode(ReaderToken.EndOfArray, null);
						case JsonToken.PropertyName: return new ReaderNode(ReaderToken.Member, this.reader.Value);
						case JsonToken.Null:
						case JsonToken.Undefined: return new ReaderNode(ReaderToken.Null, null);
						case JsonToken.Comment: continue;
						// Every other token is a Value carrying the reader's raw Value. With
						// Newtonsoft's defaults, an integer JSON number arrives as Int64 and a
						// fractional one as Double.
						default: return new ReaderNode(ReaderToken.Value, this.reader.Value);
					}
				}
				// The out positions must still be assigned at the end of input; the null result
				// marks that end.
				this.GetPosition(out line, out column);
				return null;
			}

			public override void Dispose() {
				this.reader.Close();
			}
		}

		/// <summary>
		/// Reads the sound data from JSON text.
		/// </summary>
		private sealed class JsonReader : NewtonsoftReader {
			readonly JsonTextReader textReader;

			/// <param name="bufferSize">Unused: Newtonsoft.Json sizes its own buffer.</param>
			public JsonReader(TextReader reader, Boolean leaveOpen, Int32 bufferSize) : this(new JsonTextReader(reader), leaveOpen) { }

			JsonReader(JsonTextReader textReader, Boolean leaveOpen) : base(textReader, leaveOpen) {
				this.textReader = textReader;
			}

			protected override void GetPosition(out Int32 line, out Int32 column) {
				line = this.textReader.LineNumber;
				column = this.textReader.LinePosition;
			}
		}

		/// <summary>
		/// Reads the sound data from BSON bytes.
		/// </summary>
		private sealed class BsonReader : NewtonsoftReader {
			readonly Stream stream;

			public BsonReader(Stream stream, Boolean leaveOpen, Int32 bufferSize) : this(new BufferedStream(stream, bufferSize), leaveOpen) { }

			BsonReader(BufferedStream stream, Boolean leaveOpen) : base(new BsonDataReader(stream), leaveOpen) {
				this.stream = stream;
			}

			protected override void GetPosition(out Int32 line, out Int32 column) {
				line = 0;
				// When the stream cannot seek, both positions are 0.
				column = this.stream.CanSeek ? (Int32)this.stream.Position : 0;
			}
		}
	}
}
