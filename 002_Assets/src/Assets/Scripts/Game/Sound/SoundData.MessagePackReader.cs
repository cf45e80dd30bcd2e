/*
 * Reads the whole stream into memory, then returns one MessagePack value per ReadNode call, using
 * the same token kinds as the JSON readers. A map or array pushes a Container that counts the
 * items still to come. When a count reaches zero, the next call pops the container and returns its
 * end token without reading any bytes. Inside a map, each even remaining count marks a key, which
 * is returned as a Member. Positions are byte offsets into the copied data.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using MessagePack;

namespace Assets.Scripts.Game.Sound {
	public partial class SoundData {
		/// <summary>
		/// Reads the sound data from MessagePack bytes: a map is an object (its keys are the member names), an array an array.
		/// The tokens are read one by one with MessagePack's reader; the ends of maps and arrays come from their counts.
		/// </summary>
		private sealed class MessagePackReader : LookAheadReader {
			sealed class Container {
				public Boolean IsMap;
				/// <summary>
				/// For a map, keys and values are counted separately (twice the pair count), so
				/// whether the next item is a key can be told from the parity.
				/// </summary>
				public Int64 Remaining;
			}

			readonly Stream stream;
			readonly Boolean leaveOpen;
			readonly ReadOnlyMemory<Byte> data;
			readonly Stack<Container> containers = new Stack<Container>();
			Int32 offset;

			public MessagePackReader(Stream stream, Boolean leaveOpen, Int32 bufferSize) {
				this.stream = stream;
				this.leaveOpen = leaveOpen;
				var bytes = new MemoryStream();
				// Copying first gives MessagePack's reader one contiguous memory block to work on;
				// bufferSize only sets the chunk size of the copy.
				stream.CopyTo(bytes, bufferSize);
				this.data = bytes.ToArray();
			}

			protected override ReaderNode ReadNode(out Int32 line, out Int32 column) {
				line = 0;
				column = this.offset;
				// An empty map or array (header count 0) ends on the very next call, so {} yields
				// BeginObject and then EndOfObject.
				if (this.containers.Count > 0 && this.containers.Peek().Remaining == 0)
					return new ReaderNode(this.containers.Pop().IsMap ? ReaderToken.EndOfObject : ReaderToken.EndOfArray, null);
				if (this.offset >= this.data.Length) {
					if (this.containers.Count > 0)
						throw new EndOfStreamException("The MessagePack data ends inside a map or an array.");
					return null;
				}

				var isMember = false;
				if (this.containers.Count > 0) {
					var container = this.containers.Peek();
					// Example: a map of 2 pairs starts at Remaining 4. Reads at 4 and 2 are keys,
					// reads at 3 and 1 are values, and at 0 the map ends.
					isMember = container.IsMap && container.Remaining % 2 == 0;
					// The decrement comes before any nested container is pushed, so a nested map
					// or array counts as one item of its parent.
					container.Remaining--;
				}

				// A new reader over the rest of the data is made on each call; its Consumed then
				// gives how many bytes this one value took.
				var reader = new global::MessagePack.MessagePackReader(this.data.Slice(this.offset));
				ReaderNode node;
				switch (reader.NextMessagePackType) {
					case MessagePackType.Map:
						// Reading a header moves only past the header, so the container's items
						// come in later calls.
						this.containers.Push(new Container { IsMap = true, Remaining = 2L * reader.ReadMapHeader() });
						node = new ReaderNode(ReaderToken.BeginObject, null);
						break;
					case MessagePackType.Array:
						this.containers.Push(new Container { IsMap = false, Remaining = reader.ReadArrayHeader() });
						node = new ReaderNode(ReaderToken.BeginArray, null);
						break;
					case MessagePackType.Nil:
						reader.ReadNil();
						node = new ReaderNode(ReaderToken.Null, null);
						break;
					case MessagePackType.Boolean:
						node = new ReaderNode(ReaderToken.Value, reader.ReadBoolean());
						break;
					case MessagePackType.Integer:
						node = new ReaderNode(ReaderToken.Value, reader.ReadInt64());
						break;
					case MessagePackType.Float:
						node = new ReaderNode(ReaderToken.Value, reader.ReadDouble());
						break;
					case MessagePackType.String:
						node = new ReaderNode(ReaderToken.Value, reader.ReadString());
						break;
					case MessagePackType.Binary:
						node = new ReaderNode(ReaderToken.Value, reader.ReadBytes().Value.ToArray());
						break;
					default:
						throw new InvalidDataException(String.Format("MessagePack type {0} at byte {1} is not read by the sound data.", reader.NextMessagePackType, this.offset));
				}
				this.offset += (Int32)reader.Consumed;

				if (isMember)
					return new ReaderNode(ReaderToken.Member, node.AsString);
				return node;
			}

			public override void Dispose() {
				// The data was already copied in the constructor, so the stream is closed here
				// only when leaveOpen is false.
				if (!this.leaveOpen)
					this.stream.Dispose();
			}
		}
	}
}
