using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane.Entities;
using Fenromex.Helper;
using SolriRa.Entity.MuayeneMsvs;
using SolriRa.Library;

namespace Fenromex.Example
{
    /// <summary>
    /// Fenromex.Example Servis Metot [değer ...]      a public method of a service (HastaFormServis, TarifeServis, ServENabiz, ...)
    /// Fenromex.Example Servis:değer[:değer] Metot ... a service whose constructor takes values before the user
    ///                                                 (HastaKabulIslemleri:FormID, HizmetKayit:FormID:ItemID, ...)
    /// Fenromex.Example Ekle Entity Özellik=Değer ...  a new row (Hasta, HastaForm, HastaFormItem, ...); prints it with its key
    /// Fenromex.Example Liste Entity [KOLON=Değer ...] the rows of an entity
    /// Fenromex.Example MuayeneSorgula FormID         the Sağlık.NET query of the form's sent exam
    /// Servis is also a class of the KPS client (009) or of the Sağlık.NET library (012 with its
    /// entities: MsvsGonderim, HastaKayit, MuayeneKayit, ...).
    /// The user is FENROMEX_USER (default "ornek"); the database is the "Fenromex" connection string,
    /// for the Sağlık.NET library too (DbConnect, as 005's LoginService sets it).
    /// </summary>
    public static class Program
    {
        static readonly Assembly Hastane = typeof(HastaForm).Assembly;
        static readonly Assembly[] Kutuphaneler = { Hastane, Assembly.Load("MernisKamu"), Assembly.Load("SolriRaLibrary"), Assembly.Load("SolriRa.Entity") };

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Kullanım: Fenromex.Example Servis Metot [değer ...] | Ekle Entity Özellik=Değer ... | Liste Entity [KOLON=Değer ...]");
                return 2;
            }
            Database.SetDefaultConnectionString(ConfigurationManager.ConnectionStrings["Fenromex"].ConnectionString);
            var baglanti = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Fenromex"].ConnectionString);
            DbConnect.Connet(baglanti.DataSource, baglanti.InitialCatalog, baglanti.UserID, baglanti.Password);
            var userInfo = new UserInfo(Environment.GetEnvironmentVariable("FENROMEX_USER") ?? "ornek", "");
            try
            {
                if (args[0] == "Ekle")
                    Yaz(Ekle(args[1], args.Skip(2).ToArray()));
                else if (args[0] == "Liste")
                    Yaz(Liste(args[1], args.Skip(2).ToArray()));
                else if (args[0] == "MuayeneSorgula")
                    Yaz(MuayeneSorgula(int.Parse(args[1])));
                else
                    Yaz(Cagir(userInfo, args[0], args[1], args.Skip(2).ToArray()));
                return 0;
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine(ex.InnerException.GetType().Name + ": " + ex.InnerException.Message);
                return 1;
            }
            catch (UyariException ex)
            {
                Console.Error.WriteLine("UyariException: " + ex.Message);
                return 1;
            }
        }

        public static object Cagir(UserInfo userInfo, string servis, string metot, string[] degerler)
        {
            string[] sinif = servis.Split(':');
            Type type = Kutuphaneler.SelectMany(a => a.GetTypes()).First(t => t.Name == sinif[0] && t.IsClass);
            MethodInfo method;
            object[] parametreler;
            // A single object parameter (Hizmet, TarifeSorguGiris, ...) is written as Alan=Değer ...
            method = type.GetMethods().FirstOrDefault(m => m.Name == metot && m.GetParameters().Length == 1
                && m.GetParameters()[0].ParameterType.IsClass && m.GetParameters()[0].ParameterType != typeof(string)
                && degerler.Length > 0 && degerler.All(d => d.Contains("=")));
            if (method != null)
                parametreler = new[] { Doldur(Activator.CreateInstance(method.GetParameters()[0].ParameterType), degerler) };
            else
            {
                // A UserInfo parameter takes the user, the others the values in turn.
                method = type.GetMethods().First(m => m.Name == metot
                    && m.GetParameters().Count(p => p.ParameterType != typeof(UserInfo)) >= degerler.Length
                    && m.GetParameters().Where(p => p.ParameterType != typeof(UserInfo)).Skip(degerler.Length).All(p => p.IsOptional));
                var kalan = new Queue<string>(degerler);
                parametreler = method.GetParameters()
                    .Select(p => p.ParameterType == typeof(UserInfo) ? userInfo : kalan.Count > 0 ? Cevir(kalan.Dequeue(), p.ParameterType) : p.DefaultValue).ToArray();
            }
            object servisNesnesi = null;
            if (!method.IsStatic)
            {
                // The user goes last; a class without one (the KPS client) is made without values.
                ConstructorInfo ctor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == sinif.Length
                    && c.GetParameters().Last().ParameterType == typeof(UserInfo)) ?? type.GetConstructor(Type.EmptyTypes);
                servisNesnesi = ctor.Invoke(ctor.GetParameters().Select((p, i) => i < sinif.Length - 1 ? Cevir(sinif[i + 1], p.ParameterType) : userInfo).ToArray());
            }
            object sonuc = method.Invoke(servisNesnesi, parametreler);
            return method.ReturnType == typeof(void) ? "Tamam" : sonuc;
        }

        /// <summary>
        /// The query of the exam the form was sent as, filled from the form as MsvsGonderim.MuayeneMsvsSil
        /// fills its withdrawal: the patient, the doctor, the clinic and the outpatient protocol number.
        /// </summary>
        public static object MuayeneSorgula(int formID)
        {
            SolriRaMsvs.HeaderDoldur();
            var sorgu = new MuayeneSorgula { hasta = SolriRaMsvs.msvsHastaDoldur(formID), hekimKimlikNo = SolriRaMsvs.doktorTcNoGonder(formID),
                poliklinik = SolriRaMsvs.msvsMuayeneDoldur(formID).Poliklinik, protokolNo = SolriRaMsvs.ProtokolNoGetirMSVS(formID, 1) };
            return sorgu.SendToWebService();
        }

        public static object Ekle(string entity, string[] ozellikler)
        {
            object nesne = Doldur(Activator.CreateInstance(EntityTipi(entity)), ozellikler);
            new EntityManager().Insert(nesne);
            return nesne;
        }

        static object Doldur(object nesne, string[] ozellikler)
        {
            foreach (string ozellik in ozellikler)
            {
                string[] p = ozellik.Split(new[] { '=' }, 2);
                PropertyInfo info = nesne.GetType().GetProperty(p[0]);
                if (info != null)
                    info.SetValue(nesne, Cevir(p[1], info.PropertyType), null);
                else
                {
                    FieldInfo alan = nesne.GetType().GetField(p[0]);
                    alan.SetValue(nesne, Cevir(p[1], alan.FieldType));
                }
            }
            return nesne;
        }

        public static IList Liste(string entity, string[] kosullar)
        {
            IQuery query = QueryBase.From(entity, "T");
            foreach (string kosul in kosullar)
            {
                string[] p = kosul.Split(new[] { '=' }, 2);
                query.WhereAdd("T." + p[0] + " = ?", p[1]);
            }
            MethodInfo asList = typeof(IQueryBase).GetMethods().First(m => m.Name == "AsList" && m.IsGenericMethodDefinition);
            return (IList)asList.MakeGenericMethod(EntityTipi(entity)).Invoke(query, new object[] { null, null });
        }

        static Type EntityTipi(string entity)
        {
            return Hastane.GetType("Fenromex.Hastane.Entities." + entity, true);
        }

        static object Cevir(string deger, Type tip)
        {
            tip = Nullable.GetUnderlyingType(tip) ?? tip;
            if (tip.IsEnum) return Enum.Parse(tip, deger);
            if (tip == typeof(DateTime)) return DateTime.Parse(deger, CultureInfo.InvariantCulture);
            return Convert.ChangeType(deger, tip, CultureInfo.InvariantCulture);
        }

        static void Yaz(object sonuc)
        {
            if (sonuc == null) { Console.WriteLine("(yok)"); return; }
            if (sonuc is string || sonuc.GetType().IsPrimitive || sonuc is decimal) { Console.WriteLine(sonuc); return; }
            if (sonuc is IEnumerable)
            {
                foreach (object item in (IEnumerable)sonuc) Yaz(item);
                return;
            }
            Func<Type, bool> basit = t => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
            var degerler = sonuc.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && basit(p.PropertyType))
                .Select(p => p.Name + "=" + Convert.ToString(p.GetValue(sonuc, null), CultureInfo.InvariantCulture))
                .Concat(sonuc.GetType().GetFields().Where(f => basit(f.FieldType))
                .Select(f => f.Name + "=" + Convert.ToString(f.GetValue(sonuc), CultureInfo.InvariantCulture)));
            Console.WriteLine(sonuc.GetType().Name + " " + string.Join(" ", degerler));
            // A service's result of a data contract (the KPS answer's Sonuc) is printed below it.
            foreach (PropertyInfo p in sonuc.GetType().GetProperties().Where(p => p.PropertyType.IsDefined(typeof(DataContractAttribute), false)))
                Yaz(p.GetValue(sonuc, null));
        }
    }
}
