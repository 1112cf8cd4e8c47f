-- Sample stock, an order and its customer to try the screens with (run.sh adds them to new databases).

USE [TelvoZo]

INSERT INTO Inventory (ItemCode, Barcode, Description, InvGroup, InvType, InvBrand, InvCalibre, WebPrice, product_short_description, product_description) VALUES ('GL17', '6001234500017', 'glock 17 gen5 pistol 9mm', 'FIREARMS', 'PISTOLS', 'GLOCK', '9mm Luger', 12999, 'compact 9mm pistol', 'glock 17 gen5 pistol in 9mm luger with three magazines')
INSERT INTO Inventory (ItemCode, Barcode, Description, InvGroup, InvType, InvBrand, InvCalibre, WebPrice, product_short_description, product_description, restricted) VALUES ('CCI22', '6001234500024', 'cci mini mag .22 lr 100 rounds', 'AMMUNITION', 'RIMFIRE', 'CCI', '.22 LR', 349.5, 'rimfire ammunition', 'cci mini mag 40 grain round nose, box of 100', 1)
INSERT INTO Inventory (ItemCode, Barcode, Description, InvGroup, InvType, InvBrand, WebPrice, product_short_description, product_description) VALUES ('HOL01', '6001234500031', 'kydex holster glock 17', 'ACCESSORIES', 'HOLSTERS', 'VEGA', 599, 'kydex holster', 'right hand kydex holster for the glock 17')

INSERT INTO BranchInventory (BranchID, ItemCode, OnHand) VALUES (0, 'GL17', 3)
INSERT INTO BranchInventory (BranchID, ItemCode, OnHand) VALUES (1, 'GL17', 1)
INSERT INTO BranchInventory (BranchID, ItemCode, OnHand) VALUES (0, 'CCI22', 40)
INSERT INTO BranchInventory (BranchID, ItemCode, OnHand) VALUES (0, 'HOL01', 5)

USE [BravoTix]

INSERT INTO Customers (cust_id, first_name, last_name, cell_no, email, is_paying_customer) VALUES (501, 'Anna', 'Smith', '0821234567', 'anna@example.com', 1)
INSERT INTO CustShippingAdds (cust_id, first_name, last_name, address_1, city, province, country, postcode) VALUES (501, 'Anna', 'Smith', '12 Oak Street', 'Pretoria', 'Gauteng', 'ZA', '0181')
INSERT INTO CustBillingAdds (cust_id, first_name, last_name, address_1, city, province, country, postcode, email, phone) VALUES (501, 'Anna', 'Smith', '12 Oak Street', 'Pretoria', 'Gauteng', 'ZA', '0181', 'anna@example.com', '0821234567')

INSERT INTO Orders (OrderId, customer_id, status, date_created, payment_method_title, total, shipping_total) VALUES (1001, 501, 'processing', '2026-12-01 10:15:00.000', 'Card', 1298, 150)
INSERT INTO OrderLineItems (OrderID, name, quantity, sku, price, subtotal, total) VALUES (1001, 'Kydex Holster Glock 17', 2, 'HOL01', 599, 1198, 1198)
INSERT INTO OrderShippingLines (OrderId, method_title) VALUES (1001, 'Courier delivery')
INSERT INTO OrderShippingAdds (OrderId, first_name, last_name, address_1, city, province, country, postcode) VALUES (1001, 'Anna', 'Smith', '12 Oak Street', 'Pretoria', 'Gauteng', 'ZA', '0181')
INSERT INTO OrderBillingAdds (OrderId, first_name, last_name, address_1, city, province, country, postcode, email, phone) VALUES (1001, 'Anna', 'Smith', '12 Oak Street', 'Pretoria', 'Gauteng', 'ZA', '0181', 'anna@example.com', '0821234567')
INSERT INTO OrderNotes (OrderId, NoteID, date_created, author, note) VALUES (1001, 1, '2026-12-01 10:16:00.000', 'system', 'Payment received.')

INSERT INTO Orders (OrderId, customer_id, status, date_created, cancelled, payment_method_title, total) VALUES (1002, 501, 'cancelled', '2026-12-02 09:00:00.000', 1, 'EFT', 349.5)
INSERT INTO OrderLineItems (OrderID, name, quantity, sku, price, subtotal, total) VALUES (1002, 'Cci Mini Mag .22 Lr 100 Rounds', 1, 'CCI22', 349.5, 349.5, 349.5)
