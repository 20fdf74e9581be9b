CREATE TABLE users (Username varchar(50), uPassword varchar(50), Email varchar(100));
