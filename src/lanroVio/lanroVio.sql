-- Tables of lanroVio: the program's users and the values each user keeps per module.
-- Plain SQL that runs on SQL Server and on PostgreSQL alike.
CREATE TABLE lvUzytkownicy (
    Login varchar(50) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Typ varchar(1) NULL
);

CREATE TABLE lvZmienneUzytkownikow (
    Modul varchar(50) NOT NULL,
    Login varchar(50) NOT NULL,
    Sekcja varchar(100) NOT NULL,
    Klucz varchar(100) NOT NULL,
    Wartosc varchar(4000) NULL,
    PRIMARY KEY (Modul, Login, Sekcja, Klucz)
);
