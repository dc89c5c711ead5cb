-- Members
CREATE TABLE tblMembers (MemberID int PRIMARY KEY, Name nvarchar(50), Email nvarchar(100));
INSERT INTO tblMembers VALUES (1,'Ann Lee','a@b.org'),(2,'Bo Ng',NULL);
