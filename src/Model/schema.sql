CREATE TABLE Categories (
    ID INTEGER PRIMARY KEY,
    ParentCategoryID INTEGER,
    ItemOrder INTEGER,
    Name TEXT, NameEn TEXT, NameAr TEXT,
    Link TEXT, LinkEn TEXT, LinkAr TEXT,
    ImageURL TEXT, ImageURLEn TEXT, ImageURLAr TEXT,
    InnerImageURL TEXT, InnerImageURLEn TEXT, InnerImageURLAr TEXT
);

CREATE TABLE EmailLists (
    ID INTEGER PRIMARY KEY,
    Email TEXT,
    Text TEXT, TextEn TEXT, TextAr TEXT
);

CREATE TABLE Pages (
    ID INTEGER PRIMARY KEY,
    Name TEXT, NameEn TEXT, NameAr TEXT,
    Link TEXT, LinkEn TEXT, LinkAr TEXT,
    Content TEXT, ContentEn TEXT, ContentAr TEXT
);

CREATE TABLE Products (
    ProductID INTEGER PRIMARY KEY,
    CatID INTEGER,
    FilePath TEXT,
    Content TEXT, ContentEn TEXT, ContentAr TEXT
);

CREATE TABLE ProductImages (
    ImageID INTEGER PRIMARY KEY,
    ProductID INTEGER,
    ImageURL TEXT,
    Embed TEXT,
    Name TEXT, NameEn TEXT, NameAr TEXT,
    Description TEXT, DescriptionEn TEXT, DescriptionAr TEXT
);

CREATE TABLE Projects (
    ID INTEGER PRIMARY KEY,
    CategoryID INTEGER,
    ImageURL TEXT,
    StartDate TEXT,
    EndDate TEXT,
    Name TEXT, NameEn TEXT, NameAr TEXT,
    Description TEXT, DescriptionEn TEXT, DescriptionAr TEXT
);
