/*
 * Makes a sorted dictionary serializable by XmlSerializer. WriteXml emits one item element per
 * entry in key order, each holding a key element and a value element. Their content comes from an
 * XmlSerializer for TKey or TValue. ReadXml parses that same layout back and adds the entries one
 * by one.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace QuoteToXml
{
    [XmlRoot("dictionary")]
public class SerializableSortedDictionary<TKey, TValue>
    : SortedDictionary<TKey, TValue>, IXmlSerializable
{
    public System.Xml.Schema.XmlSchema GetSchema()
    {
        return null;
    }

    public void ReadXml(System.Xml.XmlReader reader)
    {
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        // This must be captured before Read moves off the start tag. An empty <dictionary/> has no
        // end tag, so returning early skips the loop and the final ReadEndElement.
        bool wasEmpty = reader.IsEmptyElement;
        reader.Read();

        if (wasEmpty) return;

        while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
        {
            reader.ReadStartElement("item");

            reader.ReadStartElement("key");
            TKey key = (TKey)keySerializer.Deserialize(reader);
            reader.ReadEndElement();

            reader.ReadStartElement("value");
            TValue value = (TValue)valueSerializer.Deserialize(reader);
            reader.ReadEndElement();

            // Add throws on a duplicate key, so XML that repeats a key fails the whole read.
            this.Add(key, value);

            reader.ReadEndElement();
            // Skips whitespace so the loop test sees either the next item or the wrapper's end
            // tag.
            reader.MoveToContent();
        }
        reader.ReadEndElement();
    }

    public void WriteXml(System.Xml.XmlWriter writer)
    {
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        foreach (TKey key in this.Keys)
        {
            writer.WriteStartElement("item");

            writer.WriteStartElement("key");
            keySerializer.Serialize(writer, key);
            writer.WriteEndElement();

            writer.WriteStartElement("value");
            TValue value = this[key];
            valueSerializer.Serialize(writer, value);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }
    }
}
}
