INSERT INTO Settings VALUES
    (1, 'Company Name', 'Fresh Linen Laundry'),
    (2, 'Company Address', '12 Mill Road, Cape Town'),
    (3, 'Company Phone', '021 555 0100'),
    (4, 'Company Email', 'accounts@freshlinen.example'),
    (5, 'Company VAT Number', '4123456789'),
    (6, 'VAT Amount', '0.15');

INSERT INTO OperatorLogins VALUES (1, 'thandi'), (2, 'pieter');

INSERT INTO Customers VALUES
    (1, 'Seaview Hotel', '1 Beach Road', 'Sea Point', 'Cape Town', '8005', '4987654321'),
    (2, 'Harbour Guest House', '7 Quay Street', NULL, 'Cape Town', '8001', NULL);

INSERT INTO InventoryItemTypeCategories VALUES (1, 'Laundry', 1), (2, 'Linen', 2);

INSERT INTO InventoryItemTypeSizes VALUES (1, 'Single', 1), (2, 'Double', 2), (3, 'Medium', 3), (4, 'Large', 4), (5, 'Standard', 5);

INSERT INTO InventoryItemTypes VALUES
    (1, 1, 3, 'Shirt'), (2, 1, 4, 'Shirt'), (3, 1, 3, 'Trousers'),
    (4, 2, 1, 'Sheet'), (5, 2, 2, 'Sheet'), (6, 2, 5, 'Pillow Case');

INSERT INTO CustomerInventories VALUES
    (1, 1, 1500), (1, 2, 1500), (1, 3, 2000), (1, 4, 850), (1, 5, 1200), (1, 6, 400),
    (2, 4, 900), (2, 6, 450);

INSERT INTO WorkloadTypes VALUES (1, 'General Wash'), (2, 'Stain Wash');

INSERT INTO Workloads VALUES
    (1, 1, 2, 'PL-1001', '2026-12-01 08:30:00'),
    (2, 1, 2, NULL, '2026-12-02 09:00:00');

INSERT INTO Invoices VALUES
    (1, 1, 1, '2026-12-01 16:00:00', 0),
    (2, 2, 2, '2026-12-02 15:00:00', 0);

INSERT INTO InvoiceItems VALUES
    (1, 1, 1, 10, 0, 0), (2, 1, 2, 4, 0, 0), (3, 1, 3, 6, 0, 0),
    (4, 1, 4, 20, 1, 0), (5, 1, 5, 12, 0, 0), (6, 1, 6, 30, 0, 0),
    (7, 2, 4, 8, 0, 0), (8, 2, 6, 16, 0, 0);

INSERT INTO Packages VALUES
    (1, 1, 8, 2), (2, 2, 4, 0), (3, 3, 6, 0),
    (4, 4, 19, 0), (5, 5, 12, 0), (6, 6, 30, 0);

INSERT INTO Dispatches VALUES (1, 1, 'SEAL-000123', 1);

INSERT INTO DispatchPackages VALUES
    (1, 1, 1), (1, 2, 1), (1, 3, 1),
    (1, 4, 2), (1, 5, 2), (1, 6, 2);
