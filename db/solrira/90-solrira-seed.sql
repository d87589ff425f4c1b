-- Seed row of the Sağlık.NET library: the facility's SKRS code (also its user name and sender code
-- on Sağlık.NET) and password, the pair stubs/msvs/users.txt accepts.
INSERT INTO [SolriRaParametre] ([HastaneSkrsKodu], [SolriRaSifre]) VALUES (N'999999', N'test123');
GO
