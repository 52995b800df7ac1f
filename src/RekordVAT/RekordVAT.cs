/*
 * Classes that XmlSerializer turns into the register file. vat is the root, holding the period,
 * the company and the documents. Each document holds its scenarios with their rate rows, an
 * attribute list and a contractor. Fields are written in declaration order, so reordering them
 * changes the element order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RekordVAT
{
    // Classes of the RekordVAT register file. Each element is named as its member; a null value
    // writes no element, and every item of a list is written as an element of the list's name.

    public class vat
    {
        public string nazwa_podmiotu;
        public string miesiac;
        public string rok;
        public string status_vat;
        [XmlElement]
        public List<vatDokument> dokument;
    }

    public class vatDokument
    {
        public string rejestr_typ;
        public string data_faktury;
        public string data_vat;
        public string data_wplywu;
        public string data_zs;
        public string numer;
        public string opis;
        public string typ_dowodu;
        public string nr_dowodu;
        public string przedmiot_uslugi;
        [XmlElement]
        public List<vatDokumentScenariusz> scenariusz;
        /// <summary>
        /// A non-null atrybuty is written as an element even when its list is null.
        /// </summary>
        public vatAtrybutLista atrybuty;
        public vatDokumentKontrahent kontrahent;
    }

    public class vatDokumentScenariusz
    {
        public string inwestycja;
        public string vatsprz;
        public string paliwo;
        public decimal? vat_pre;
        public decimal? total_pre;
        public decimal? total_pre_wss;
        public decimal? kwota_netto;
        public decimal? kwota_brutto;
        public decimal? kwota_vat;
        public string rejestr_symbol;
        [XmlElement]
        public List<vatDokumentStawka> stawki;

        /// <summary>
        /// XmlSerializer calls a public ShouldSerializeX method before writing member X. These
        /// return false for a null amount, so its element is left out of the file.
        /// </summary>
        public bool ShouldSerializevat_pre() { return vat_pre.HasValue; }
        public bool ShouldSerializetotal_pre() { return total_pre.HasValue; }
        public bool ShouldSerializetotal_pre_wss() { return total_pre_wss.HasValue; }
        public bool ShouldSerializekwota_netto() { return kwota_netto.HasValue; }
        public bool ShouldSerializekwota_brutto() { return kwota_brutto.HasValue; }
        public bool ShouldSerializekwota_vat() { return kwota_vat.HasValue; }
    }

    public class vatDokumentStawka
    {
        public string symbol;
        /// <summary>
        /// Rate amounts are not nullable, so every rate writes all three, zeros included.
        /// </summary>
        public decimal kwota_netto;
        public decimal kwota_brutto;
        public decimal kwota_vat;
    }

    public class vatAtrybutLista
    {
        [XmlElement]
        public List<vatDokumentAtrybut> atrybut;
    }

    public class vatDokumentAtrybut
    {
        public string symbol;
    }

    public class vatDokumentKontrahent
    {
        public string nazwa;
        public string ulica;
        public string numer;
        public string miasto;
        public string kod_pocztowy;
        public string kraj;
        public string nip;
    }
}
