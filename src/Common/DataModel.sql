CREATE TABLE Settings (
    SettingId int NOT NULL PRIMARY KEY,
    SettingName nvarchar(100) NOT NULL,
    SettingValue nvarchar(500) NULL
);

CREATE TABLE OperatorLogins (
    OperatorLoginId int NOT NULL PRIMARY KEY,
    Username nvarchar(50) NOT NULL
);

CREATE TABLE Customers (
    CustomerId int NOT NULL PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    AddressLine1 nvarchar(100) NULL,
    AddressLine2 nvarchar(100) NULL,
    AddressCity nvarchar(100) NULL,
    AddressPostCode nvarchar(10) NULL,
    VATNumber nvarchar(20) NULL
);

CREATE TABLE InventoryItemTypeCategories (
    InventoryItemTypeCategoryId int NOT NULL PRIMARY KEY,
    Category nvarchar(50) NOT NULL,
    OrderPriority int NOT NULL
);

CREATE TABLE InventoryItemTypeSizes (
    InventoryItemTypeSizeId int NOT NULL PRIMARY KEY,
    Size nvarchar(50) NOT NULL,
    OrderPriority int NOT NULL
);

CREATE TABLE InventoryItemTypes (
    InventoryItemTypeId int NOT NULL PRIMARY KEY,
    InventoryItemTypeCategoryId int NOT NULL REFERENCES InventoryItemTypeCategories,
    InventoryItemTypeSizeId int NOT NULL REFERENCES InventoryItemTypeSizes,
    ItemType nvarchar(100) NOT NULL
);

CREATE TABLE CustomerInventories (
    CustomerId int NOT NULL REFERENCES Customers,
    InventoryItemTypeId int NOT NULL REFERENCES InventoryItemTypes,
    CostGeneralWash int NOT NULL,
    PRIMARY KEY (CustomerId, InventoryItemTypeId)
);

CREATE TABLE WorkloadTypes (
    WorkloadTypeId int NOT NULL PRIMARY KEY,
    Type nvarchar(50) NOT NULL
);

CREATE TABLE Workloads (
    WorkloadId int NOT NULL PRIMARY KEY,
    WorkloadTypeId int NOT NULL,
    OperatorAuthoriseId int NOT NULL,
    Reference nvarchar(50) NULL,
    DateCreated datetime NOT NULL
);

CREATE TABLE Invoices (
    InvoiceId int NOT NULL PRIMARY KEY,
    CustomerId int NOT NULL REFERENCES Customers,
    WorkloadId int NOT NULL REFERENCES Workloads,
    DateCreated datetime NOT NULL,
    Printed bit NOT NULL DEFAULT 0
);

CREATE TABLE InvoiceItems (
    InvoiceItemId int NOT NULL PRIMARY KEY,
    InvoiceId int NOT NULL REFERENCES Invoices,
    InventoryItemTypeId int NOT NULL REFERENCES InventoryItemTypes,
    ItemCount int NOT NULL,
    BadCount int NOT NULL DEFAULT 0,
    CondemnedPrinted int NOT NULL DEFAULT 0
);

CREATE TABLE Packages (
    PackageId int NOT NULL PRIMARY KEY,
    InvoiceItemId int NOT NULL REFERENCES InvoiceItems,
    ItemCount int NOT NULL,
    ItemCountStain int NOT NULL
);

CREATE TABLE Dispatches (
    DispatchId int NOT NULL PRIMARY KEY,
    InvoiceId int NOT NULL REFERENCES Invoices,
    BagSeal nvarchar(50) NOT NULL,
    DeliveryId int NULL
);

CREATE TABLE DispatchPackages (
    DispatchId int NOT NULL REFERENCES Dispatches,
    PackageId int NOT NULL REFERENCES Packages,
    BagNumber int NOT NULL,
    PRIMARY KEY (DispatchId, PackageId)
);

CREATE VIEW vwInvoicesReadyToPrint2 AS
SELECT InvoiceId AS Id, CustomerId, WorkloadId, DateCreated, Printed
FROM Invoices;

CREATE VIEW vwInvoicesReadyToPrint AS
SELECT d.DispatchId AS Id, i.CustomerId, i.DateCreated
FROM Dispatches d
JOIN Invoices i ON i.InvoiceId = d.InvoiceId;

CREATE VIEW vwDispatchBagPackageContent AS
SELECT dp.DispatchId, dp.PackageId, dp.BagNumber, p.ItemCount, t.ItemType, s.Size,
    c.OrderPriority AS Category_OrderPriority, s.OrderPriority AS Size_OrderPriority
FROM DispatchPackages dp
JOIN Packages p ON p.PackageId = dp.PackageId
JOIN InvoiceItems ii ON ii.InvoiceItemId = p.InvoiceItemId
JOIN InventoryItemTypes t ON t.InventoryItemTypeId = ii.InventoryItemTypeId
JOIN InventoryItemTypeCategories c ON c.InventoryItemTypeCategoryId = t.InventoryItemTypeCategoryId
JOIN InventoryItemTypeSizes s ON s.InventoryItemTypeSizeId = t.InventoryItemTypeSizeId;
