CREATE TABLE Administrators (UserID INTEGER PRIMARY KEY, LoginName TEXT);
CREATE TABLE Roles (Rolename TEXT, ApplicationName TEXT);
CREATE TABLE UsersInRoles (Username TEXT, Rolename TEXT, ApplicationName TEXT);
INSERT INTO Administrators VALUES (1, 'alice'), (2, 'bob');
INSERT INTO Roles VALUES ('Admin', '/'), ('Editor', '/'), ('Viewer', '/');
INSERT INTO UsersInRoles VALUES ('alice', 'Admin', '/'), ('alice', 'Editor', '/'), ('alice', 'Viewer', '/'), ('bob', 'Editor', '/');
