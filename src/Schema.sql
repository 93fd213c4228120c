-- Schemat bazy danych programu (SQLite), uruchamiany przez SqlBaseUtility.Check() na pustej bazie.
-- Jedna tabela na klasę: kolumna Id, potem pola mFields klasy w tej samej kolejności i z tym samym
-- zapisem ([Group], [Work]). Wartości liczbowe i logiczne (1/0) są INTEGER lub REAL, teksty TEXT,
-- daty TEXT w postaci "yyyy-MM-dd HH:mm:ss" (Helper.ToDateTime); brak wartości to NULL.

CREATE TABLE Users (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Surname TEXT,
    Password TEXT,
    [Group] INTEGER,
    EditEmployees INTEGER,
    EditCards INTEGER,
    EditOrders INTEGER,
    EditOrderControls INTEGER,
    EditOrderEvents INTEGER,
    LastLogin TEXT
);

-- Administrator (id 1) z pustym hasłem (MD5 pustego tekstu) i grupą 0 ("wszystkie").
INSERT INTO Users (Id, Name, Surname, Password, [Group], EditEmployees, EditCards, EditOrders, EditOrderControls, EditOrderEvents, LastLogin)
VALUES (1, 'Administrator', NULL, 'd41d8cd98f00b204e9800998ecf8427e', 0, 1, 1, 1, 1, 1, NULL);

CREATE TABLE Groups (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Parent INTEGER
);

CREATE TABLE Employees (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Surname TEXT,
    Number INTEGER,
    [Group] INTEGER,
    Office TEXT,
    Exempt INTEGER
);

CREATE TABLE Cards (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Number INTEGER,
    VirtualNumber TEXT,
    Type INTEGER,
    Employee INTEGER,
    LastOrderDateTime TEXT,
    UseCount INTEGER,
    Assigned TEXT
);

CREATE TABLE Absences (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Code TEXT,
    Presence INTEGER,
    [Work] INTEGER,
    [Group] TEXT
);

CREATE TABLE Companies (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Address TEXT,
    ContactPerson TEXT,
    ContactPhone TEXT,
    ContactMobilePhone TEXT,
    ContactEmail TEXT
);

CREATE TABLE Parameters (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    [Value] TEXT
);

CREATE TABLE Licences (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    [Key] TEXT
);

CREATE TABLE Orders (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Code TEXT,
    Barcode TEXT,
    BHPI REAL,
    BHPII REAL
);

CREATE TABLE Productions (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Status INTEGER,
    Created TEXT,
    Company INTEGER,
    Data1 TEXT,
    Data2 TEXT,
    Data3 TEXT,
    Data4 TEXT,
    OnlyOrders INTEGER
);

CREATE TABLE Actions (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Production INTEGER,
    Name TEXT
);

-- Rejestracje: kod kreskowy "R"/"Z" (rozpoczęcie/zakończenie), numer przewodnika (6 cyfr), kod czynności;
-- Status 0 zapisana, 1 dodana, 2 skorygowana, 3 usunięta; Recorded* to wartości pierwotne.
CREATE TABLE Events (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Employee INTEGER,
    [DateTime] TEXT,
    Barcode TEXT,
    Status INTEGER,
    RecordedDateTime TEXT,
    RecordedBarcode TEXT
);

CREATE TABLE Materials (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Code TEXT,
    Barcode TEXT
);

CREATE TABLE MaterialEvents (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Employee INTEGER,
    [DateTime] TEXT,
    Production INTEGER,
    Material INTEGER,
    [Count] INTEGER,
    Status INTEGER
);
