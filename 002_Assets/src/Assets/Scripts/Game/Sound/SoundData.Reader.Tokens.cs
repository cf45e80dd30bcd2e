using System;
using System.Collections.Generic;
using System.Globalization;

namespace Assets.Scripts.Game.Sound {
	public partial class SoundData {
		/// <summary>
		/// The kinds of token that the readers hand to the document readers. None stands before the first and after the last token.
		/// </summary>
		public enum ReaderToken {
			None,
			BeginObject,
			EndOfObject,
			BeginArray,
			EndOfArray,
			Member,
			Value,
			Null
		}

		/// <summary>
		/// One token with its value: the member name of a Member token, the value of a Value token.
		/// </summary>
		public sealed class ReaderNode {
			public static readonly ReaderNode None = new ReaderNode(ReaderToken.None, null);

			public ReaderNode(ReaderToken token, Object value) {
				this.Token = token;
				this.Value = value;
			}

			public ReaderToken Token { get; private set; }
			public Object Value { get; private set; }

			public String AsString { get { return Convert.ToString(this.Value, CultureInfo.InvariantCulture); } }
			public Single AsSingle { get { return Convert.ToSingle(this.Value, CultureInfo.InvariantCulture); } }
			public Int16 AsInt16 { get { return Convert.ToInt16(this.Value, CultureInfo.InvariantCulture); } }
			public Int32 AsInt32 { get { return Convert.ToInt32(this.Value, CultureInfo.InvariantCulture); } }
			public Boolean AsBoolean { get { return Convert.ToBoolean(this.Value, CultureInfo.InvariantCulture); } }

			public override String ToString() {
				return this.Value == null ? this.Token.ToString() : String.Format(CultureInfo.InvariantCulture, "{0} '{1}'", this.Token, this.Value);
			}
		}

		/// <summary>
		/// Where a reader stands, for error messages.
		/// </summary>
		internal interface IReaderPosition {
			ReaderNode Node { get; }
			Int32 LineNumber { get; }
			Int32 ColumnNumber { get; }
		}

		/// <summary>
		/// The data does not have the shape the documents are read in. Line and column tell where (binary formats: line 0, column = byte offset).
		/// </summary>
		public sealed class ReaderException : Exception {
			ReaderException(String message, Int32 lineNumber, Int32 columnNumber) : base(message) {
				this.LineNumber = lineNumber;
				this.ColumnNumber = columnNumber;
			}

			public Int32 LineNumber { get; private set; }
			public Int32 ColumnNumber { get; private set; }

			internal static ReaderException UnexpectedToken(IReaderPosition reader, params ReaderToken[] expected) {
				var message = String.Format(CultureInfo.InvariantCulture, "Unexpected token {0}, expected {1}, at line {2}, column {3}.",
					reader.Node, String.Join(" or ", expected), reader.LineNumber, reader.ColumnNumber);
				return new ReaderException(message, reader.LineNumber, reader.ColumnNumber);
			}
		}

		private abstract partial class Reader : IReaderPosition, IDisposable {
			/// <summary>
			/// True when no token follows the current one.
			/// </summary>
			protected abstract Boolean IsEndOfStream();

			public abstract void Dispose();

			/// <summary>
			/// Reads a member name; with skipToken the reader moves on to the member's value.
			/// </summary>
			private String ReadMember(Boolean skipToken = true) {
				if (this.Node.Token != ReaderToken.Member)
					throw ReaderException.UnexpectedToken(this, ReaderToken.Member);
				var name = this.Node.AsString;
				if (skipToken)
					this.NextToken();
				return name;
			}

			/// <summary>
			/// Skips one whole value (a scalar, a null, or an object or array with all it holds); with skipToken the reader moves past its last token.
			/// </summary>
			private void ReadAny(Boolean skipToken = true) {
				switch (this.Node.Token) {
					case ReaderToken.Value:
					case ReaderToken.Null:
						break;
					case ReaderToken.BeginObject:
					case ReaderToken.BeginArray:
						var depth = 0;
						do {
							switch (this.Node.Token) {
								case ReaderToken.BeginObject:
								case ReaderToken.BeginArray:
									depth++;
									break;
								case ReaderToken.EndOfObject:
								case ReaderToken.EndOfArray:
									depth--;
									break;
								case ReaderToken.None:
									throw ReaderException.UnexpectedToken(this, ReaderToken.EndOfObject, ReaderToken.EndOfArray);
							}
							if (depth > 0)
								this.NextToken();
						} while (depth > 0);
						break;
					default:
						throw ReaderException.UnexpectedToken(this, ReaderToken.Value, ReaderToken.Null, ReaderToken.BeginObject, ReaderToken.BeginArray);
				}
				if (skipToken && !this.IsEndOfStream())
					this.NextToken();
			}

			/// <summary>
			/// Requires the reader to be on EndOfObject; with skipToken it moves past it, unless it is the last token.
			/// </summary>
			private void ReadObjectEnd(Boolean skipToken = true) {
				if (this.Node.Token != ReaderToken.EndOfObject)
					throw ReaderException.UnexpectedToken(this, ReaderToken.EndOfObject);
				if (skipToken && !this.IsEndOfStream())
					this.NextToken();
			}

			/// <summary>
			/// Reads a reference, an object whose Id member names the referenced document: { "Id": "..." }. Other members are skipped.
			/// </summary>
			private Reference<T> ReadReference<T>(Boolean skipToken = true) where T : Document {
				Object id = null;
				this.ReadObjectBegin(true);
				while (this.Node.Token != ReaderToken.EndOfObject) {
					var member = this.ReadMember(true);
					if (member == "Id") {
						if (this.Node.Token != ReaderToken.Value)
							throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
						id = this.Node.Value;
						this.NextToken();
					} else {
						this.ReadAny(true);
					}
				}
				this.ReadObjectEnd(skipToken);
				return new Reference<T>(id);
			}
		}

		/// <summary>
		/// A reader that keeps the token after the current one read ahead, so that it can tell when the current token is the last.
		/// </summary>
		private abstract class LookAheadReader : Reader {
			Boolean started;
			ReaderNode node = ReaderNode.None;
			Int32 lineNumber;
			Int32 columnNumber;
			ReaderNode nextNode;
			Int32 nextLineNumber;
			Int32 nextColumnNumber;

			public override ReaderNode Node { get { this.Start(); return this.node; } }
			public override Int32 LineNumber { get { this.Start(); return this.lineNumber; } }
			public override Int32 ColumnNumber { get { this.Start(); return this.columnNumber; } }

			/// <summary>
			/// Reads the next token of the input, or gives null at its end; line and column tell where the token starts.
			/// </summary>
			protected abstract ReaderNode ReadNode(out Int32 line, out Int32 column);

			public override Boolean NextToken() {
				this.Start();
				return this.Advance();
			}

			protected override Boolean IsEndOfStream() {
				this.Start();
				return this.nextNode == null;
			}

			void Start() {
				if (this.started)
					return;
				this.started = true;
				this.nextNode = this.ReadNode(out this.nextLineNumber, out this.nextColumnNumber);
				this.Advance();
			}

			Boolean Advance() {
				if (this.nextNode == null) {
					this.node = ReaderNode.None;
					return false;
				}
				this.node = this.nextNode;
				this.lineNumber = this.nextLineNumber;
				this.columnNumber = this.nextColumnNumber;
				this.nextNode = this.ReadNode(out this.nextLineNumber, out this.nextColumnNumber);
				return true;
			}
		}
	}
}
