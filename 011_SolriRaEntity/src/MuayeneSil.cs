/*
 * Input entities for the two delete messages built by MsvsSil. Each one carries the patient,
 * physician id, protocol number, start time, confidentiality code and clinic code that are written
 * into the envelope, plus a deletion reason code.
 */
using System;
using SolriRa.Entity;

public class MuayeneSil
{
    [NotNull]
    public Hasta hasta { get; set; }

    [NotNull]
    public string hekimKimlikNo { get; set; }

    [NotNull]
    public string protokolNo { get; set; }

    /// <summary>
    /// DateTime is a value type and is never null. When unset it holds default(DateTime), which
    /// MsvsSil still formats into effectiveTime.
    /// </summary>
    [NotNull]
    public DateTime muayeneBaslangicTarihi { get; set; }

    [NotNull]
    public CodeSystem gizlilikDerecesi { get; set; }

    /// <summary>
    /// 1: Döküman hatalı
    /// 2:Döküman iptal edildi
    /// </summary>
    [NotNull]
    public string silmeNedeni { get; set; }

    [NotNull]
    public CodeSystem poliklinik { get; set; }
}


public class YatanHastaSil
{
    [NotNull]
    public Hasta hasta { get; set; }

    [NotNull]
    public string hekimKimlikNo { get; set; }

    [NotNull]
    public string protokolNo { get; set; }

    [NotNull]
    public DateTime muayeneBaslangicTarihi { get; set; }

    [NotNull]
    public CodeSystem gizlilikDerecesi { get; set; }

    /// <summary>
    /// 1: Döküman hatalı
    /// 2:Döküman iptal edildi
    /// </summary>
    [NotNull]
    public string silmeNedeni { get; set; }

    [NotNull]
    public CodeSystem poliklinik { get; set; }
}
