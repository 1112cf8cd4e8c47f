-- Configuration rows that the program's configuration screens write; those screens are not in this source.

USE [TelvoZo]

INSERT INTO SMSConfig (SMSAPIID, SMSAPIKey) VALUES ('bravotix-sms', 'sms-secret')

INSERT INTO BranchConnections (BranchID, BranchCode, BranchName) VALUES (0, 'HO', 'Head Office')
INSERT INTO BranchConnections (BranchID, BranchCode, BranchName) VALUES (1, 'BR1', 'Branch 1')

USE [BravoTix]

INSERT INTO Calibres (CalibreName) VALUES ('9mm Luger')
INSERT INTO Calibres (CalibreName) VALUES ('.22 LR')
INSERT INTO Calibres (CalibreName) VALUES ('.308 Win')

USE [ECommSitesConfig]

INSERT INTO SiteConfigurations (SiteName, SiteURL, JWTUserName, JWTPassword) VALUES ('BravoTix Store', 'http://127.0.0.1:5080/store', 'bravotix-media', 'media-secret')
