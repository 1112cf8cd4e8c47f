USE [ECommSitesConfig]

INSERT INTO SiteConfigurations (SiteName, SiteURL, JWTUserName, JWTPassword) VALUES ('BravoTix Store', 'http://127.0.0.1:5080/store', 'bravotix-media', 'media-secret')
