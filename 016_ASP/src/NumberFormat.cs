/*
 * Carries number display settings, such as pattern, decimal places, separator, negative and
 * currency styles and mask, as serializable properties with no logic.
 */
using System.Runtime.Serialization;

class NumberFormat
{
    [DataMember]
    public string pattern { get; set; }

    [DataMember]
    public int decPlaces { get; set; }

    [DataMember]
    public string separator { get; set; }

    [DataMember]
    public string negStyle { get; set; }

    [DataMember]
    public string currStyle { get; set; }

    [DataMember]
    public string currSymbol { get; set; }

    [DataMember]
    public bool currPrepend { get; set; }

    [DataMember]
    public string mask { get; set; }
}
