using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Assets.Scripts.Game.Sound {
	public partial class SoundData {
		/// <summary>
		/// Reads the sound data from XML: elements are named as the JSON members; an element with child elements is an object,
		/// type="array" makes an array of its child elements (whatever their names), type="null" is null, and any other element
		/// is a value with its text.
		/// </summary>
		private sealed class XmlFormattingReader : LookAheadReader {
			readonly XmlReader reader;
			readonly IXmlLineInfo lineInfo;
			// For each open element: true when it is an object (its children are members), false when it is an array.
			readonly Stack<Boolean> containers = new Stack<Boolean>();
			readonly Queue<ReaderNode> pending = new Queue<ReaderNode>();
			Int32 pendingLine;
			Int32 pendingColumn;
			// True when the XmlReader already stands on the next node to read.
			Boolean positioned;

			public XmlFormattingReader(TextReader reader, Boolean leaveOpen) {
				var settings = new XmlReaderSettings {
					IgnoreComments = true,
					IgnoreProcessingInstructions = true,
					IgnoreWhitespace = true,
					CloseInput = !leaveOpen
				};
				this.reader = XmlReader.Create(reader, settings);
				this.lineInfo = this.reader as IXmlLineInfo;
			}

			protected override ReaderNode ReadNode(out Int32 line, out Int32 column) {
				if (this.pending.Count > 0) {
					line = this.pendingLine;
					column = this.pendingColumn;
					return this.pending.Dequeue();
				}
				while (true) {
					if (!this.positioned && !this.reader.Read()) {
						line = column = 0;
						return null;
					}
					this.positioned = false;
					line = this.lineInfo != null ? this.lineInfo.LineNumber : 0;
					column = this.lineInfo != null ? this.lineInfo.LinePosition : 0;
					switch (this.reader.NodeType) {
						case XmlNodeType.Element:
							var isMember = this.containers.Count > 0 && this.containers.Peek();
							var name = this.reader.LocalName;
							this.pendingLine = line;
							this.pendingColumn = column;
							this.ReadElementValue();
							if (isMember)
								return new ReaderNode(ReaderToken.Member, name);
							return this.pending.Dequeue();
						case XmlNodeType.EndElement:
							return new ReaderNode(this.containers.Pop() ? ReaderToken.EndOfObject : ReaderToken.EndOfArray, null);
						case XmlNodeType.Text:
						case XmlNodeType.CDATA:
							throw new XmlException("Text where an element is expected.", null, line, column);
					}
				}
			}

			// The reader stands on a start element: queues the tokens that begin its value.
			void ReadElementValue() {
				var type = this.reader.GetAttribute("type");
				var isEmpty = this.reader.IsEmptyElement;
				if (type == "null") {
					if (!isEmpty) {
						this.reader.Skip();
						this.positioned = true;
					}
					this.pending.Enqueue(new ReaderNode(ReaderToken.Null, null));
					return;
				}
				if (type == "array") {
					this.pending.Enqueue(new ReaderNode(ReaderToken.BeginArray, null));
					if (isEmpty)
						this.pending.Enqueue(new ReaderNode(ReaderToken.EndOfArray, null));
					else
						this.containers.Push(false);
					return;
				}
				if (isEmpty) {
					this.pending.Enqueue(new ReaderNode(ReaderToken.Value, String.Empty));
					return;
				}
				this.reader.Read();
				if (this.reader.NodeType == XmlNodeType.Element) {
					this.pending.Enqueue(new ReaderNode(ReaderToken.BeginObject, null));
					this.containers.Push(true);
					this.positioned = true;
					return;
				}
				var text = new StringBuilder();
				while (this.reader.NodeType == XmlNodeType.Text || this.reader.NodeType == XmlNodeType.CDATA || this.reader.NodeType == XmlNodeType.SignificantWhitespace) {
					text.Append(this.reader.Value);
					this.reader.Read();
				}
				if (this.reader.NodeType != XmlNodeType.EndElement)
					throw new XmlException("An element holds both text and elements.", null, this.lineInfo != null ? this.lineInfo.LineNumber : 0, this.lineInfo != null ? this.lineInfo.LinePosition : 0);
				this.pending.Enqueue(new ReaderNode(ReaderToken.Value, text.ToString()));
			}

			public override void Dispose() {
				this.reader.Dispose();
			}
		}
	}
}
