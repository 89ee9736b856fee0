-- The tables that OrderPTR reads, in SQL that both SQL Server and SQLite take.
CREATE TABLE MProduct (
	id INT NOT NULL PRIMARY KEY,
	Title NVARCHAR(100),
	Unit NVARCHAR(20)
);

CREATE TABLE order_items (
	id INT NOT NULL PRIMARY KEY,
	Order_id INT NOT NULL,
	Product_id INT NOT NULL,
	Quantity INT NOT NULL,
	Unit_price INT NOT NULL
);
