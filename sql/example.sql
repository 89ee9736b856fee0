-- Example data for the README: a few products and order 1001 with three items.
INSERT INTO MProduct (id, Title, Unit) VALUES (1, '복사용지 A4', '박스');
INSERT INTO MProduct (id, Title, Unit) VALUES (2, '볼펜', '자루');
INSERT INTO MProduct (id, Title, Unit) VALUES (3, '스테이플러', '개');

INSERT INTO order_items (id, Order_id, Product_id, Quantity, Unit_price) VALUES (1, 1001, 1, 2, 25000);
INSERT INTO order_items (id, Order_id, Product_id, Quantity, Unit_price) VALUES (2, 1001, 2, 10, 500);
INSERT INTO order_items (id, Order_id, Product_id, Quantity, Unit_price) VALUES (3, 1001, 3, 1, 5000);
