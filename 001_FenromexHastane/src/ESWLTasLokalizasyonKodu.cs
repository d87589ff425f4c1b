/*
 * Stone location codes whose int values match their DBValue strings, declared outside any
 * namespace.
 */
using Fenromex.DBLayer.Attributes;

public enum ESWLTasLokalizasyonKodu
{
    [DBValue("2")]
    Alt_Üreter = 2,
    [DBValue("3")]
    Üst_Üreter = 3,
    [DBValue("4")]
    Böbrek = 4
}
