/*
 * Maps an XML document whose root element is payment onto five properties through XmlSerializer
 * attributes.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Calrarel.CoreShared.Models
{
  [XmlRoot("payment")]
  public class CheckOutUrlResponse
  {
    [XmlElement("pid")]
    public string Pid { get; set; }

    /// <summary>
    /// Parsed as an int, so a non-numeric status element makes XmlSerializer throw during
    /// deserialization.
    /// </summary>
    [XmlElement("status")]
    public int Status { get; set; }

    [XmlElement("salt")]
    public string Salt { get; set; }

    [XmlElement("sign")]
    public string Sign { get; set; }

    [XmlElement("url")]
    public string Url { get; set; }
  }
}
