CREATE TABLE users (username nvarchar PRIMARY KEY, type nvarchar, password nvarchar);
CREATE TABLE students (id int PRIMARY KEY, name nvarchar);
