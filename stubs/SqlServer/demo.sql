-- Demo data for the SQL Server stand-in: one login, periods, units and a few documents of each
-- system, reaching every rule of the exports.
INSERT INTO lvUzytkownicy (Login, Nazwa, Typ) VALUES ('demo', 'Jan Kowalski', 'A');

INSERT INTO fksOkresySpraw VALUES ('2024-01', '2024-01-01', '2024-01-31'), ('2024-02', '2024-02-01', '2024-02-29'), ('2024-03', '2024-03-01', '2024-03-31');
INSERT INTO tslMagazyn VALUES (1, 'Sklep Centrum', 'Demo Sp. z o.o.'), (2, 'Hurtownia', 'Demo Sp. z o.o.'), (3, 'Magazyn Zamknięty', 'Demo Sp. z o.o.');

-- RENRONEX-Czynsze, January 2024: registers 1, 3 and 6; February: register 12.
INSERT INTO vatDokumenty (system, UID, rejestr, rejestr_typ, rejestr_symbol, vatsprz, data_faktury, data_vat, data_wplywu, data_zs, numer, opis, typ_dowodu, nr_dowodu,
    przedmiot_uslugi, inwestycja, paliwo, vat_pre, total_pre, total_pre_wss, kwota_netto, kwota_brutto, kwota_vat, SW, GTU_12, I42, k_nazwa, k_ulica, k_numer, k_miasto, k_kod_pocztowy, k_kraj, k_nip) VALUES
 ('CZ', 'c0000000-0000-0000-0000-000000000001', 1, 'S', '01', 'S1', '2024-01-10', '2024-01-10', NULL, '2024-01-10', 'CZ/1/2024', 'Czynsz styczeń', 'FS', 'CZ/1/2024',
    'Najem lokalu', '0', '0', 0, 0, 0, 200.00, 232.00, 32.00, true, true, false, ' "Dom" & <Syn> ', 'Długa', '5', 'Warszawa', '00-950', NULL, NULL),
 ('CZ', 'c0000000-0000-0000-0000-000000000002', 3, 'S', '02', 'S1', '2024-01-15', NULL, '2024-01-16', NULL, 'CZ/2/2024', 'Media', 'FS', 'CZ/2/2024',
    'Media', '0', '0', NULL, NULL, NULL, 50.00, 50.00, 0.00, false, false, true, 'Firma Beta', 'Krótka', '1', 'Kraków', '30-001', 'Niemcy', '123-456-78-90'),
 ('CZ', 'c0000000-0000-0000-0000-000000000003', 6, 'S', '01', 'S1', '2024-01-20', '2024-01-20', NULL, NULL, 'CZ/3/2024', 'Opłata', 'FS', 'CZ/3/2024',
    'Opłata', '0', '0', NULL, NULL, NULL, NULL, NULL, NULL, false, false, false, 'Gamma', NULL, NULL, NULL, NULL, 'Polska', '5250001009'),
 ('CZ', 'c0000000-0000-0000-0000-000000000004', 12, 'S', '01', 'S1', '2024-02-05', '2024-02-05', NULL, NULL, 'CZ/4/2024', 'Czynsz luty', 'FS', 'CZ/4/2024',
    'Najem lokalu', '0', '0', NULL, NULL, NULL, 100.00, 123.00, 23.00, false, false, false, 'Delta', NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO vatDokumentyStawki VALUES
 ('c0000000-0000-0000-0000-000000000001', '8', 100.00, 108.00, 8.00),
 ('c0000000-0000-0000-0000-000000000001', '23', 100.00, 124.00, 24.00),
 ('c0000000-0000-0000-0000-000000000002', 'zw ', 50.00, 50.00, 0.00),
 ('c0000000-0000-0000-0000-000000000004', '23', 100.00, 123.00, 23.00);

-- RENRONEX-FK, January 2024: a sale in register 100, a purchase in register 200 (VAT group A), one in register 999 that no list names.
INSERT INTO vatDokumenty (system, UID, rejestr, grupa, data_faktury, data_vat, data_wplywu, data_zs, numer, opis, typ_dowodu, nr_dowodu, przedmiot_uslugi, inwestycja, paliwo,
    kwota_netto, kwota_brutto, kwota_vat, MPP, k_nazwa, k_ulica, k_numer, k_miasto, k_kod_pocztowy, k_kraj, k_nip) VALUES
 ('FK', 'f0000000-0000-0000-0000-000000000001', 100, NULL, '2024-01-11', '2024-01-11', NULL, NULL, 'FK/S/1', 'Sprzedaż usług', 'FS', 'FK/S/1', 'Usługi', '0', '0',
    1000.00, 1230.00, 230.00, true, 'Odbiorca S.A.', 'Polna', '2', 'Poznań', '60-001', 'Polska', '7770001111'),
 ('FK', 'f0000000-0000-0000-0000-000000000002', 200, 'A', '2024-01-12', '2024-01-12', '2024-01-14', NULL, 'ZAK/7/2024', 'Zakup materiałów', 'FZ', 'ZAK/7/2024', 'Materiały', '0', '0',
    400.00, 492.00, 92.00, false, 'Dostawca Sp. z o.o.', 'Leśna', '9', 'Gdańsk', '80-001', 'Polska', '5840002222'),
 ('FK', 'f0000000-0000-0000-0000-000000000003', 999, 'A', '2024-01-13', '2024-01-13', NULL, NULL, 'INNY/1', 'Poza rejestrem', 'FZ', 'INNY/1', 'Inne', '0', '0',
    10.00, 12.30, 2.30, false, 'Ktoś', NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO vatDokumentyStawki VALUES
 ('f0000000-0000-0000-0000-000000000001', '23', 1000.00, 1230.00, 230.00),
 ('f0000000-0000-0000-0000-000000000002', '23', 400.00, 492.00, 92.00),
 ('f0000000-0000-0000-0000-000000000003', '23', 10.00, 12.30, 2.30);

-- RENRONEX-Obrót (DELPHI), unit 1, January 2024: an invoice, a receipt-priced (PAR) invoice, a correction
-- issued in February for a January sale, a receipt that is left out; unit 2 has one more invoice.
INSERT INTO tslKraje VALUES (1, 'Polska'), (2, 'Niemcy');
INSERT INTO tblKlienci VALUES (1, NULL, 'Sklep "Pod Lipą"', '1112223344', '01-234', 'Warszawa', 'Lipowa 1', 1, 0),
    (2, 1, 'Oddział Sklepu', NULL, NULL, 'Radom', NULL, 1, 0), (3, NULL, 'Kunde GmbH', 'DE123456789', '10115', 'Berlin', 'Hauptstr. 5', 2, 1);
INSERT INTO tblDokSprzedazy VALUES
 ('D-1', 'FV', 1, 'FV/', 1, '/24', '2024-01-05', '2024-01-04', 2, 0),
 ('D-2', 'FVPAR', 1, 'FP/', 2, NULL, '2024-01-06', '2024-01-06', 3, 0),
 ('D-3', 'KOR', 1, 'KOR/', 3, NULL, '2024-02-02', '2024-01-30', 1, 0),
 ('D-4', 'Paragon', 1, 'PA/', 4, NULL, '2024-01-07', '2024-01-07', 1, 0),
 ('D-5', 'FV', 2, 'FV/', 5, NULL, '2024-01-08', '2024-01-08', 1, 0);
INSERT INTO tblDokSprzedazySzcz VALUES
 ('D-1', 1, 'T001', 'Towar A', 'szt', 0, 2, 50.00, 61.50, 100.00, 123.00, '23'),
 ('D-1', 1, 'T002', 'Towar B', 'szt', 0, 1, 20.00, 21.60, 20.00, 21.60, '8'),
 ('D-2', 1, 'T001', 'Towar A', 'szt', 0, 1, 50.00, 61.50, 50.00, 61.50, '23'),
 ('D-3', 1, 'T001', 'Towar A', 'szt', 1, -1, 50.00, 61.50, -50.00, -61.50, '23'),
 ('D-4', 1, 'T001', 'Towar A', 'szt', 0, 1, 50.00, 61.50, 50.00, 61.50, '23'),
 ('D-5', 1, 'T001', 'Towar A', 'szt', 0, 1, 50.00, 61.50, 50.00, 61.50, '23');

-- RENRONEX-Obrót.NET (CSHARP), unit 1, January 2024.
INSERT INTO tslTypyDokSprz VALUES ('FV', false, false, false), ('KFV', true, false, false), ('FZA', false, false, false), ('FMA', false, true, false),
    ('PPA', false, false, false), ('WZ', false, false, true);
INSERT INTO tblKartOp VALUES (1, 'T001', 'GTU_06'), (1, 'T002', ''), (1, 'T003', 'GTU_01');
INSERT INTO tblDokSprz (ID, Typ, Nr_Mag, NrDokum, DataWystawienia, DataDostawy, IDPlatnika, SW, EE, PP, TransBonu, TransTroj, ProcCelna) VALUES
 (1, 'FV', 1, 'FV/1/2024', '2024-01-10', '2024-01-09', 1, 1, 0, 1, 3, 0, 0),
 (2, 'KFV', 1, 'KFV/1/2024', '2024-01-20', '2023-12-15', 1, 0, 0, 0, 1, 0, 0),
 (3, 'FZA', 1, 'FZA/1/2024', '2024-01-12', '2024-01-12', 3, 0, 1, 0, 2, 2, 1),
 (4, 'FMA', 1, 'FMA/1/2024', '2024-01-15', '2024-01-15', 1, 0, 0, 0, 0, 1, 2),
 (5, 'PPA', 1, 'PPA/1/2024', '2024-01-16', '2024-01-16', 1, 0, 0, 0, 0, 0, 0),
 (6, 'WZ', 1, 'WZ/1/2024', '2024-01-17', '2024-01-17', 1, 0, 0, 0, 0, 0, 0);
INSERT INTO tblDokSprzSzcz VALUES
 (1, 1, 'T001', '23', 100.00, 123.00, 0, 0, false),
 (1, 1, 'T003', '5', 40.00, 42.00, 0, 0, false),
 (2, 1, 'T001', '23', 100.00, 123.00, 80.00, 98.40, false),
 (3, 1, 'T001', '23', 200.00, 246.00, 0, 0, true),
 (3, 1, 'T002', '8', 50.00, 54.00, 0, 0, false),
 (4, 1, 'T002', 'zw', 30.00, 30.00, 0, 0, false),
 (5, 1, 'T001', '23', 10.00, 12.30, 0, 0, false),
 (6, 1, 'T001', '23', 10.00, 12.30, 0, 0, false);
