CREATE TABLE AdminTable (AdminId INTEGER PRIMARY KEY AUTOINCREMENT, AdminUserName NVARCHAR(50), AdminPassword NVARCHAR(50));
CREATE TABLE ProductTable (ProductId INTEGER PRIMARY KEY, ProductName NVARCHAR(100), Price NVARCHAR(50), size NVARCHAR(50), Quantity NVARCHAR(50));
CREATE TABLE CartTable (CartId INTEGER PRIMARY KEY AUTOINCREMENT, ProductId INTEGER NOT NULL REFERENCES ProductTable (ProductId));
CREATE TABLE OrderTable (OrderId INTEGER PRIMARY KEY AUTOINCREMENT, ProductId INTEGER NOT NULL REFERENCES ProductTable (ProductId), Date NVARCHAR(50));
CREATE TABLE CustomerTable (CustomerId INTEGER PRIMARY KEY AUTOINCREMENT, UserName NVARCHAR(50), Password NVARCHAR(50));
CREATE TABLE CustomerDetailTable (CustomerDetailId INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE CustomerFeedBackTable (FeedBackId INTEGER PRIMARY KEY AUTOINCREMENT, Name NVARCHAR(100), Message NVARCHAR(1000));

INSERT INTO ProductTable VALUES (1, 'Classic Leather Oxford', '79.99', '42', '15');
INSERT INTO ProductTable VALUES (2, 'Canvas Sneaker', '39.50', '40', '30');
INSERT INTO ProductTable VALUES (3, 'Suede Loafer', '64.00', '43', '12');
INSERT INTO ProductTable VALUES (4, 'Trail Running Shoe', '94.90', '44', '20');
INSERT INTO ProductTable VALUES (125515, 'Court Trainer', '89.00', '43', '10');
INSERT INTO ProductTable VALUES (125516, 'Steel Toe Work Boot', '119.00', '45', '8');
INSERT INTO ProductTable VALUES (125517, 'Rubber Rain Boot', '45.00', '41', '25');
INSERT INTO AdminTable (AdminUserName, AdminPassword) VALUES ('admin', 'admin123');
