-- The company database behind the SQL Server stand-in: the host systems' tables and procedures
-- as LorroRio's queries read them, written for PostgreSQL. A procedure that LorroRio calls with
-- "exec" is a function returning refcursors, one for each result set.

CREATE TABLE fksOkresySpraw (Symbol varchar(10) PRIMARY KEY, DataOd date NOT NULL, DataDo date NOT NULL);
CREATE TABLE tslMagazyn (Nr_Mag integer PRIMARY KEY, Nazwa varchar(100) NOT NULL, NazwaFirmy varchar(200));

-- RENRONEX-Czynsze (system 'CZ') and RENRONEX-FK (system 'FK') VAT documents and their rates.
CREATE TABLE vatDokumenty (
    system varchar(2) NOT NULL,
    UID uuid PRIMARY KEY,
    rejestr integer NOT NULL,
    grupa varchar(10),
    rejestr_typ varchar(1), rejestr_symbol varchar(2), vatsprz varchar(2),
    data_faktury date NOT NULL, data_vat date, data_wplywu date, data_zs date,
    numer varchar(50), opis varchar(200), typ_dowodu varchar(10), nr_dowodu varchar(50), przedmiot_uslugi varchar(200),
    inwestycja varchar(1), paliwo varchar(1),
    vat_pre numeric(12,2), total_pre numeric(12,2), total_pre_wss numeric(12,2),
    kwota_netto numeric(12,2), kwota_brutto numeric(12,2), kwota_vat numeric(12,2),
    SW boolean NOT NULL DEFAULT false, EE boolean NOT NULL DEFAULT false, TP boolean NOT NULL DEFAULT false, TT_WNT boolean NOT NULL DEFAULT false,
    TT_D boolean NOT NULL DEFAULT false, MR_T boolean NOT NULL DEFAULT false, MR_UZ boolean NOT NULL DEFAULT false, I42 boolean NOT NULL DEFAULT false,
    I63 boolean NOT NULL DEFAULT false, B_SPV boolean NOT NULL DEFAULT false, B_SPV_DOSTAWA boolean NOT NULL DEFAULT false, B_MPV_PROWIZJA boolean NOT NULL DEFAULT false,
    MPP boolean NOT NULL DEFAULT false, IMP boolean NOT NULL DEFAULT false, GTU_01 boolean NOT NULL DEFAULT false, GTU_02 boolean NOT NULL DEFAULT false,
    GTU_03 boolean NOT NULL DEFAULT false, GTU_04 boolean NOT NULL DEFAULT false, GTU_05 boolean NOT NULL DEFAULT false, GTU_06 boolean NOT NULL DEFAULT false,
    GTU_07 boolean NOT NULL DEFAULT false, GTU_08 boolean NOT NULL DEFAULT false, GTU_09 boolean NOT NULL DEFAULT false, GTU_10 boolean NOT NULL DEFAULT false,
    GTU_11 boolean NOT NULL DEFAULT false, GTU_12 boolean NOT NULL DEFAULT false, GTU_13 boolean NOT NULL DEFAULT false,
    k_nazwa varchar(200), k_ulica varchar(100), k_numer varchar(20), k_miasto varchar(50), k_kod_pocztowy varchar(10), k_kraj varchar(50), k_nip varchar(20)
);
CREATE TABLE vatDokumentyStawki (UID uuid NOT NULL REFERENCES vatDokumenty, symbol varchar(5), kwota_netto numeric(12,2), kwota_brutto numeric(12,2), kwota_vat numeric(12,2));

-- Is register nr in a list such as '1,3,5-7,10'?
CREATE FUNCTION rejestr_na_liscie(lista text, nr integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT EXISTS (SELECT 1 FROM unnest(string_to_array(replace(coalesce(lista, ''), ' ', ''), ',')) AS p
                   WHERE p ~ '^\d+(-\d+)?$'
                     AND nr BETWEEN split_part(p, '-', 1)::integer AND coalesce(nullif(split_part(p, '-', 2), ''), split_part(p, '-', 1))::integer)
$$;

-- Documents of one system whose VAT date falls in the period, in the chosen registers and not in the skipped ones.
CREATE FUNCTION dokumenty_okresu(p_system text, p_okres text, p_wybrane text, p_pomin text) RETURNS SETOF vatDokumenty LANGUAGE sql STABLE AS $$
    SELECT d.* FROM vatDokumenty d JOIN fksOkresySpraw o ON o.Symbol = p_okres
    WHERE d.system = p_system AND coalesce(d.data_vat, d.data_faktury) BETWEEN o.DataOd AND o.DataDo
      AND (coalesce(p_wybrane, '') = '' OR rejestr_na_liscie(p_wybrane, d.rejestr)) AND NOT rejestr_na_liscie(p_pomin, d.rejestr)
$$;

CREATE FUNCTION jpk_M_VatCz(p_okres text, p_wybrane text, p_pomin text) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE naglowki refcursor; stawki refcursor;
BEGIN
    OPEN naglowki FOR
        SELECT d.UID, d.rejestr_typ, d.rejestr_symbol, d.vatsprz, d.data_faktury, d.data_vat, d.data_wplywu, d.data_zs, d.numer, d.opis, d.typ_dowodu, d.nr_dowodu, d.przedmiot_uslugi,
               d.inwestycja, d.paliwo, d.vat_pre, d.total_pre, d.total_pre_wss, d.kwota_netto, d.kwota_brutto, d.kwota_vat,
               d.SW, d.EE, d.TP, d.TT_WNT, d.TT_D, d.MR_T, d.MR_UZ, d.I42, d.I63, d.B_SPV, d.B_SPV_DOSTAWA, d.B_MPV_PROWIZJA, d.MPP, d.IMP,
               d.GTU_01, d.GTU_02, d.GTU_03, d.GTU_04, d.GTU_05, d.GTU_06, d.GTU_07, d.GTU_08, d.GTU_09, d.GTU_10, d.GTU_11, d.GTU_12, d.GTU_13,
               d.k_nazwa, d.k_ulica, d.k_numer, d.k_miasto, d.k_kod_pocztowy, d.k_kraj, d.k_nip
        FROM dokumenty_okresu('CZ', p_okres, p_wybrane, p_pomin) d ORDER BY d.data_faktury, d.numer;
    RETURN NEXT naglowki;
    OPEN stawki FOR
        SELECT s.UID, s.symbol, s.kwota_netto, s.kwota_brutto, s.kwota_vat FROM vatDokumentyStawki s
        WHERE s.UID IN (SELECT d.UID FROM dokumenty_okresu('CZ', p_okres, p_wybrane, p_pomin) d);
    RETURN NEXT stawki;
END $$;

CREATE FUNCTION jpk_M_VatFK(p_okres text) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE naglowki refcursor; stawki refcursor;
BEGIN
    OPEN naglowki FOR
        SELECT d.UID, d.rejestr, d.grupa, d.data_faktury, d.data_vat, d.data_wplywu, d.data_zs, d.numer, d.opis, d.typ_dowodu, d.nr_dowodu, d.przedmiot_uslugi,
               d.inwestycja, d.paliwo, d.vat_pre, d.total_pre, d.total_pre_wss, d.kwota_netto, d.kwota_brutto, d.kwota_vat,
               d.SW, d.EE, d.TP, d.TT_WNT, d.TT_D, d.MR_T, d.MR_UZ, d.I42, d.I63, d.B_SPV, d.B_SPV_DOSTAWA, d.B_MPV_PROWIZJA, d.MPP, d.IMP,
               d.GTU_01, d.GTU_02, d.GTU_03, d.GTU_04, d.GTU_05, d.GTU_06, d.GTU_07, d.GTU_08, d.GTU_09, d.GTU_10, d.GTU_11, d.GTU_12, d.GTU_13,
               d.k_nazwa, d.k_ulica, d.k_numer, d.k_miasto, d.k_kod_pocztowy, d.k_kraj, d.k_nip
        FROM dokumenty_okresu('FK', p_okres, '', '') d ORDER BY d.data_faktury, d.numer;
    RETURN NEXT naglowki;
    OPEN stawki FOR
        SELECT s.UID, s.symbol, s.kwota_netto, s.kwota_brutto, s.kwota_vat FROM vatDokumentyStawki s
        WHERE s.UID IN (SELECT d.UID FROM dokumenty_okresu('FK', p_okres, '', '') d);
    RETURN NEXT stawki;
END $$;

-- RENRONEX-Obrót (DELPHI layout)
CREATE TABLE tslKraje (IDKraju integer PRIMARY KEY, Nazwa varchar(50));
CREATE TABLE tblKlienci (IDOdbiorcy integer PRIMARY KEY, IDPlatnika integer, Nazwa_Firmy varchar(200), NIP_BEZ varchar(20), Kod_Pocztowy varchar(10),
    Miasto varchar(50), Ulica varchar(100), IDKraju integer NOT NULL, PodmPow smallint NOT NULL DEFAULT 0);
CREATE TABLE tblDokSprzedazy (UID varchar(40) PRIMARY KEY, Typ varchar(10) NOT NULL, NrMag integer NOT NULL, Prefix varchar(10), NrDokumentu integer NOT NULL,
    Suffix varchar(10), DataWystawienia date NOT NULL, DataSprzedazy date NOT NULL, IDOdbiorcy integer NOT NULL, PP smallint NOT NULL DEFAULT 0);
CREATE TABLE tblDokSprzedazySzcz (UID varchar(40) NOT NULL, WK integer, Indeks varchar(20), Nazwa varchar(100), JM varchar(10), WskaznikZmiany smallint,
    Ilosc numeric(12,3), CenaRN numeric(12,2), CenaRB numeric(12,2), WTN numeric(12,2), WTB numeric(12,2), VAT varchar(5));

-- Item lines of a document; none when p_bez_pozycji is 1.
CREATE FUNCTION rp_DokSprzedazy_szcz(p_uid text, p_par integer, p_opcja integer, p_bez_pozycji integer) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE pozycje refcursor;
BEGIN
    OPEN pozycje FOR
        SELECT s.WK, s.Indeks, s.Nazwa, s.JM, s.WskaznikZmiany, s.Ilosc, s.CenaRN, s.CenaRB, s.WTN, s.WTB, s.VAT
        FROM tblDokSprzedazySzcz s WHERE s.UID = p_uid AND p_bez_pozycji <> 1 ORDER BY s.WK, s.Indeks;
    RETURN NEXT pozycje;
END $$;

-- Net (WN) and gross (WB) per rate; for a receipt-priced document (p_par = 1) WN carries gross and WB net.
CREATE FUNCTION rp_DokSprzedazy_VAT(p_uid text, p_par integer, p_opcja integer, p_opcja2 integer) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE stawki refcursor;
BEGIN
    OPEN stawki FOR
        SELECT s.VAT, CASE WHEN p_par = 1 THEN sum(s.WTB) ELSE sum(s.WTN) END AS WN, CASE WHEN p_par = 1 THEN sum(s.WTN) ELSE sum(s.WTB) END AS WB
        FROM tblDokSprzedazySzcz s WHERE s.UID = p_uid GROUP BY s.VAT ORDER BY s.VAT;
    RETURN NEXT stawki;
END $$;

-- RENRONEX-Obrót.NET (CSHARP layout)
CREATE TABLE tslTypyDokSprz (Typ varchar(10) PRIMARY KEY, Korekta boolean NOT NULL, ZawszeOdBrutto boolean NOT NULL, PomijacWAnalizie boolean NOT NULL);
CREATE FUNCTION dbo.Fn_TypyDokSprz() RETURNS TABLE (Typ varchar, Korekta boolean, ZawszeOdBrutto boolean, PomijacWAnalizie boolean) LANGUAGE sql STABLE AS
    'SELECT t.Typ, t.Korekta, t.ZawszeOdBrutto, t.PomijacWAnalizie FROM tslTypyDokSprz t';
CREATE TABLE tblDokSprz (ID integer PRIMARY KEY, Typ varchar(10) NOT NULL, Nr_Mag integer NOT NULL, NrDokum varchar(30) NOT NULL, DataWystawienia date NOT NULL,
    DataDostawy date NOT NULL, IDPlatnika integer NOT NULL, SW smallint NOT NULL DEFAULT 0, EE smallint NOT NULL DEFAULT 0, PP smallint NOT NULL DEFAULT 0,
    TransBonu smallint NOT NULL DEFAULT 0, TransTroj smallint NOT NULL DEFAULT 0, ProcCelna smallint NOT NULL DEFAULT 0);
CREATE TABLE tblKartOp (WK integer NOT NULL, Indeks varchar(20) NOT NULL, GTU varchar(10));
CREATE TABLE tblDokSprzSzcz (ID_DokSprz integer NOT NULL, WK integer NOT NULL, Indeks varchar(20) NOT NULL, VAT varchar(5), Wartosc numeric(12,2) NOT NULL,
    WartoscZVAT numeric(12,2) NOT NULL, WartoscBylo numeric(12,2) NOT NULL DEFAULT 0, WartoscZVATBylo numeric(12,2) NOT NULL DEFAULT 0, FaZal boolean NOT NULL DEFAULT false);

-- Per rate: net and gross now and before a correction, and whether the rate belongs to the advance invoice.
CREATE FUNCTION sp_DokSprzSzcz_VAT(p_id integer) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE stawki refcursor;
BEGIN
    OPEN stawki FOR
        SELECT s.VAT, sum(s.Wartosc) AS Wartosc, sum(s.WartoscZVAT) AS WartoscZVAT, sum(s.WartoscBylo) AS WartoscBylo,
               sum(s.WartoscZVATBylo) AS WartoscZVATBylo, s.FaZal
        FROM tblDokSprzSzcz s WHERE s.ID_DokSprz = p_id GROUP BY s.VAT, s.FaZal ORDER BY s.VAT;
    RETURN NEXT stawki;
END $$;
