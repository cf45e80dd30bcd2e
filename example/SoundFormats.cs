/*
 * Turns one JSON text into the bytes of a chosen SoundData.Format. Write parses the text once into
 * a JToken tree. It then passes the tree to Newtonsoft's BSON writer or to the recursive WriteXml
 * and WriteMessagePack, which walk objects, arrays and values depth first. Each branch builds its
 * output in memory and returns a new byte array.
 */
using System;
using System.Buffers;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Assets.Scripts.Game.Sound;
using MessagePack;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Linq;

namespace Example
{
	/// <summary>
	/// Writes a JSON document of the sound data in each format that SoundData reads, so that the same documents can be
	/// loaded from BSON, XML and MessagePack (the project ships only the JSON file). Shared with the tests.
	/// </summary>
	public static class SoundFormats
	{
		public static Byte[] Write(String json, SoundData.Format format)
		{
			// Parsing first makes malformed JSON throw for every format, JSON included, though
			// that branch returns the text's own UTF-8 bytes.
			var token = JToken.Parse(json);
			switch (format)
			{
				case SoundData.Format.Json:
					return Encoding.UTF8.GetBytes(json);
				case SoundData.Format.Bson:
					var bson = new MemoryStream();
					using (var writer = new BsonDataWriter(bson))
						token.WriteTo(writer);
					// ToArray still works on the closed stream after the using block disposes the
					// writer.
					return bson.ToArray();
				case SoundData.Format.Xml:
					var xml = new MemoryStream();
					using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
						WriteXml(writer, "SoundData", token);
					return xml.ToArray();
				case SoundData.Format.MessagePack:
					var buffer = new ArrayBufferWriter<Byte>();
					var packer = new MessagePackWriter(buffer);
					// MessagePackWriter is passed by ref so the recursion advances one writer, and
					// Flush then commits its bytes to the buffer.
					WriteMessagePack(ref packer, token);
					packer.Flush();
					return buffer.WrittenSpan.ToArray();
				default:
					throw new ArgumentException("Unknown format " + format, "format");
			}
		}

		// The XML form: elements named as the members, type="array" for arrays (items named Item), type="null" for null.
		static void WriteXml(XmlWriter writer, String name, JToken token)
		{
			writer.WriteStartElement(name);
			switch (token.Type)
			{
				case JTokenType.Object:
					foreach (var member in (JObject)token)
						WriteXml(writer, member.Key, member.Value);
					break;
				case JTokenType.Array:
					writer.WriteAttributeString("type", "array");
					foreach (var item in token)
						WriteXml(writer, "Item", item);
					break;
				case JTokenType.Null:
					writer.WriteAttributeString("type", "null");
					break;
				case JTokenType.Boolean:
					// XmlConvert gives lowercase true or false, where Boolean.ToString would give
					// True or False.
					writer.WriteString(XmlConvert.ToString((Boolean)token));
					break;
				default:
					// Invariant culture keeps 2.5 as 2.5 rather than 2,5 on machines with a comma
					// decimal separator.
					writer.WriteString(Convert.ToString(((JValue)token).Value, CultureInfo.InvariantCulture));
					break;
			}
			writer.WriteEndElement();
		}

		static void WriteMessagePack(ref MessagePackWriter writer, JToken token)
		{
			switch (token.Type)
			{
				case JTokenType.Object:
					var members = (JObject)token;
					// MessagePack maps state their size before their entries, so the member count
					// is written first.
					writer.WriteMapHeader(members.Count);
					foreach (var member in members)
					{
						writer.Write(member.Key);
						WriteMessagePack(ref writer, member.Value);
					}
					break;
				case JTokenType.Array:
					writer.WriteArrayHeader(((JArray)token).Count);
					foreach (var item in token)
						WriteMessagePack(ref writer, item);
					break;
				case JTokenType.Null:
					writer.WriteNil();
					break;
				case JTokenType.Boolean:
					writer.Write((Boolean)token);
					break;
				case JTokenType.Integer:
					writer.Write((Int64)token);
					break;
				case JTokenType.Float:
					writer.Write((Double)token);
					break;
				default:
					writer.Write((String)token);
					break;
			}
		}
	}
}
