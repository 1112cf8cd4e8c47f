-- The program's databases: one section per database, each opened by USE [Name].

USE [TelvoZo]

CREATE TABLE Inventory (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    ItemCode NVARCHAR(50) NOT NULL,
    Barcode NVARCHAR(50) NULL,
    Description NVARCHAR(255) NULL,
    InvGroup NVARCHAR(50) NULL,
    InvType NVARCHAR(50) NULL,
    InvBrand NVARCHAR(50) NULL,
    InvCalibre NVARCHAR(50) NULL,
    WebPrice FLOAT NOT NULL DEFAULT 0,
    Discontinued BIT NOT NULL DEFAULT 0,
    Verified BIT NOT NULL DEFAULT 0,
    restricted BIT NOT NULL DEFAULT 0,
    PublishWeb BIT NOT NULL DEFAULT 0,
    WCId INT NOT NULL DEFAULT 0,
    is_featured BIT NOT NULL DEFAULT 0,
    BranchID INT NOT NULL DEFAULT 0,
    product_short_description NVARCHAR(MAX) NULL,
    product_description NVARCHAR(MAX) NULL DEFAULT '',
    PublisedDate DATETIME NULL,
    PublishedBy NVARCHAR(50) NULL,
    Picture IMAGE NULL,
    Picture2 IMAGE NULL,
    Picture4 IMAGE NULL
)

CREATE TABLE BranchInventory (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    BranchID INT NOT NULL,
    ItemCode NVARCHAR(50) NOT NULL,
    OnHand FLOAT NOT NULL DEFAULT 0,
    TransDate DATETIME NULL
)

CREATE TABLE BranchConnections (
    BranchID INT PRIMARY KEY,
    BranchCode NVARCHAR(10) NOT NULL,
    BranchName NVARCHAR(50) NULL
)

CREATE TABLE SMSConfig (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SMSAPIID NVARCHAR(100) NULL,
    SMSAPIKey NVARCHAR(100) NULL,
    Token NVARCHAR(MAX) NULL,
    TokenDate DATETIME NULL
)

CREATE TABLE OCTO (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    ItemCode NVARCHAR(50) NULL,
    Barcode NVARCHAR(50) NULL,
    Description NVARCHAR(255) NULL,
    InvGroup NVARCHAR(50) NULL,
    InvType NVARCHAR(50) NULL,
    InvBrand NVARCHAR(50) NULL,
    WebPrice FLOAT NOT NULL DEFAULT 0,
    product_short_description NVARCHAR(MAX) NULL,
    product_description NVARCHAR(MAX) NULL,
    Picture IMAGE NULL,
    Picture2 IMAGE NULL
)

USE [BravoTix]

CREATE TABLE Categories (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    CatID INT NULL,
    ParentID INT NOT NULL DEFAULT 0,
    CatName NVARCHAR(100) NULL,
    Description NVARCHAR(255) NULL,
    Display NVARCHAR(50) NULL,
    Published BIT NOT NULL DEFAULT 0,
    Deleted BIT NOT NULL DEFAULT 0
)

CREATE TABLE Tags (
    id INT IDENTITY(1,1) PRIMARY KEY,
    TagID INT NULL,
    TagName NVARCHAR(100) NULL,
    Slug NVARCHAR(100) NULL,
    Description NVARCHAR(255) NULL,
    Published BIT NOT NULL DEFAULT 0,
    Deleted BIT NOT NULL DEFAULT 0
)

CREATE TABLE Brands (
    id INT IDENTITY(1,1) PRIMARY KEY,
    BrandID INT NULL,
    BrandName NVARCHAR(100) NULL,
    Slug NVARCHAR(100) NULL,
    Description NVARCHAR(255) NULL,
    Published BIT NOT NULL DEFAULT 0,
    Deleted BIT NOT NULL DEFAULT 0
)

CREATE TABLE Attributes (
    id INT IDENTITY(1,1) PRIMARY KEY,
    AttributeID INT NOT NULL,
    Name NVARCHAR(100) NULL,
    Slug NVARCHAR(100) NULL
)

CREATE TABLE AttributeTerms (
    id INT IDENTITY(1,1) PRIMARY KEY,
    AttributeID INT NOT NULL,
    TermID INT NOT NULL,
    Name NVARCHAR(100) NULL,
    Slug NVARCHAR(100) NULL
)

CREATE TABLE ShippingClasses (
    id INT IDENTITY(1,1) PRIMARY KEY,
    ShippingClassID INT NOT NULL,
    Name NVARCHAR(100) NULL,
    Slug NVARCHAR(100) NULL
)

CREATE TABLE Calibres (
    CalibreID INT IDENTITY(1,1) PRIMARY KEY,
    CalibreName NVARCHAR(50) NOT NULL
)

CREATE TABLE PostalCodes (
    id INT IDENTITY(1,1) PRIMARY KEY,
    poId INT NOT NULL,
    parent INT NOT NULL,
    place_type NVARCHAR(50) NULL,
    town NVARCHAR(100) NULL,
    street_box NVARCHAR(100) NULL,
    box_code NVARCHAR(10) NULL,
    latitude FLOAT NOT NULL,
    longitude FLOAT NOT NULL
)

CREATE TABLE ImageLibrary (
    id INT IDENTITY(1,1) PRIMARY KEY,
    ItemCode NVARCHAR(50) NULL,
    Barcode NVARCHAR(50) NULL,
    Description NVARCHAR(255) NULL,
    InvGroup NVARCHAR(50) NULL,
    InvType NVARCHAR(50) NULL,
    InvBrand NVARCHAR(50) NULL,
    Picture IMAGE NULL,
    Picture2 IMAGE NULL
)

CREATE TABLE Orders (
    OrderId INT PRIMARY KEY,
    customer_id INT NOT NULL,
    status NVARCHAR(20) NULL,
    date_created DATETIME NULL,
    cancelled BIT NOT NULL DEFAULT 0,
    failed BIT NOT NULL DEFAULT 0,
    payment_method_title NVARCHAR(100) NULL,
    customer_note NVARCHAR(MAX) NULL,
    discount_total MONEY NOT NULL DEFAULT 0,
    discount_tax MONEY NOT NULL DEFAULT 0,
    shipping_total MONEY NOT NULL DEFAULT 0,
    shipping_tax MONEY NOT NULL DEFAULT 0,
    total MONEY NOT NULL DEFAULT 0,
    total_tax MONEY NOT NULL DEFAULT 0,
    TrackingReference NVARCHAR(50) NULL,
    processed_by NVARCHAR(50) NULL,
    processed_date DATETIME NULL
)

CREATE TABLE OrderLineItems (
    id INT IDENTITY(1,1) PRIMARY KEY,
    OrderID INT NOT NULL,
    name NVARCHAR(255) NULL,
    product_id INT NOT NULL DEFAULT 0,
    variation_id INT NOT NULL DEFAULT 0,
    quantity INT NOT NULL DEFAULT 0,
    tax_class NVARCHAR(50) NULL,
    subtotal MONEY NOT NULL DEFAULT 0,
    subtotal_tax MONEY NOT NULL DEFAULT 0,
    total MONEY NOT NULL DEFAULT 0,
    total_tax MONEY NOT NULL DEFAULT 0,
    sku NVARCHAR(50) NULL,
    price MONEY NOT NULL DEFAULT 0,
    from_branchid INT NOT NULL DEFAULT 0,
    branch_request_no NVARCHAR(50) NULL,
    invoice_created BIT NOT NULL DEFAULT 0,
    invoice_reference NVARCHAR(50) NULL,
    date_picked DATETIME NULL,
    picked BIT NOT NULL DEFAULT 0,
    received_from_branch BIT NOT NULL DEFAULT 0,
    date_from_branch DATETIME NULL,
    packed_for_courier BIT NOT NULL DEFAULT 0,
    courier_picked_up BIT NOT NULL DEFAULT 0,
    courier_reference NVARCHAR(50) NULL,
    date_courier_pickup DATETIME NULL,
    date_delivered DATETIME NULL
)

CREATE TABLE OrderShippingLines (
    id INT IDENTITY(1,1) PRIMARY KEY,
    OrderId INT NOT NULL,
    method_title NVARCHAR(100) NULL
)

CREATE TABLE OrderNotes (
    id INT IDENTITY(1,1) PRIMARY KEY,
    OrderId INT NOT NULL,
    NoteID INT NOT NULL DEFAULT 0,
    date_created DATETIME NULL,
    author NVARCHAR(50) NULL,
    note NVARCHAR(MAX) NULL,
    customer_note BIT NOT NULL DEFAULT 0,
    added_by_user BIT NOT NULL DEFAULT 0
)

CREATE TABLE OrderShippingAdds (
    id INT IDENTITY(1,1) PRIMARY KEY,
    OrderId INT NOT NULL,
    first_name NVARCHAR(50) NULL,
    last_name NVARCHAR(50) NULL,
    company NVARCHAR(100) NULL,
    address_1 NVARCHAR(100) NULL,
    address_2 NVARCHAR(100) NULL,
    city NVARCHAR(50) NULL,
    province NVARCHAR(50) NULL,
    country NVARCHAR(50) NULL,
    postcode NVARCHAR(10) NULL
)

CREATE TABLE OrderBillingAdds (
    id INT IDENTITY(1,1) PRIMARY KEY,
    OrderId INT NOT NULL,
    first_name NVARCHAR(50) NULL,
    last_name NVARCHAR(50) NULL,
    company NVARCHAR(100) NULL,
    address_1 NVARCHAR(100) NULL,
    address_2 NVARCHAR(100) NULL,
    city NVARCHAR(50) NULL,
    province NVARCHAR(50) NULL,
    country NVARCHAR(50) NULL,
    postcode NVARCHAR(10) NULL,
    email NVARCHAR(100) NULL,
    phone NVARCHAR(20) NULL
)

CREATE TABLE Customers (
    cust_id INT PRIMARY KEY,
    first_name NVARCHAR(50) NULL,
    last_name NVARCHAR(50) NULL,
    id_number NVARCHAR(20) NULL,
    cell_no NVARCHAR(20) NULL,
    email NVARCHAR(100) NULL,
    is_paying_customer BIT NOT NULL DEFAULT 0,
    mybonus_member NVARCHAR(20) NULL,
    date_created DATETIME NULL
)

CREATE TABLE CustShippingAdds (
    id INT IDENTITY(1,1) PRIMARY KEY,
    cust_id INT NOT NULL,
    first_name NVARCHAR(50) NULL,
    last_name NVARCHAR(50) NULL,
    company NVARCHAR(100) NULL,
    address_1 NVARCHAR(100) NULL,
    address_2 NVARCHAR(100) NULL,
    city NVARCHAR(50) NULL,
    province NVARCHAR(50) NULL,
    country NVARCHAR(50) NULL,
    postcode NVARCHAR(10) NULL
)

CREATE TABLE CustBillingAdds (
    id INT IDENTITY(1,1) PRIMARY KEY,
    cust_id INT NOT NULL,
    first_name NVARCHAR(50) NULL,
    last_name NVARCHAR(50) NULL,
    company NVARCHAR(100) NULL,
    address_1 NVARCHAR(100) NULL,
    address_2 NVARCHAR(100) NULL,
    city NVARCHAR(50) NULL,
    province NVARCHAR(50) NULL,
    country NVARCHAR(50) NULL,
    postcode NVARCHAR(10) NULL,
    email NVARCHAR(100) NULL,
    phone NVARCHAR(20) NULL
)

USE [NewData]

-- A branch's own database: the program opens it but reads no table of it.

USE [ECommSitesConfig]

CREATE TABLE SiteConfigurations (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SiteName NVARCHAR(100) NULL,
    SiteURL NVARCHAR(255) NOT NULL,
    JWTUserName NVARCHAR(100) NULL,
    JWTPassword NVARCHAR(100) NULL
)
