create table Administrators(ID integer primary key, UserName text unique, Password text, Status text, Phone text);
insert into Administrators values(1, 'admin', '', 'Normal', null);
