-- Senders saved by waybill entry (ClientInfoData) and offered by GetPersonInfoControl through the view ClientPersonInfoData.
-- Make ClientPersonInfo.db with: sqlite3 ClientPersonInfo.db < ClientPersonInfo.sql
create table ClientInfoData (ID integer primary key autoincrement, CLIENT_PERSON text, CLIENT_CITY text, CLIENT_ADDRESS text, CLIENT_TEL text, CLIENT_PHONE text);
insert into ClientInfoData (CLIENT_PERSON, CLIENT_CITY, CLIENT_ADDRESS, CLIENT_TEL, CLIENT_PHONE) values ('赵雷', '北京市北京市朝阳区', '建国路88号', '010-66001201', '13800001201');
insert into ClientInfoData (CLIENT_PERSON, CLIENT_CITY, CLIENT_ADDRESS, CLIENT_TEL, CLIENT_PHONE) values ('钱颖', '广东省广州市天河区', '体育西路1号', '020-77003201', '13700003201');
create view ClientPersonInfoData as select ID, CLIENT_PERSON as GET_PERSON, '' as SORT_AREA_CODE, CLIENT_CITY as GET_CITY, CLIENT_ADDRESS as GET_ADDRESS, CLIENT_TEL as GET_TEL, CLIENT_PHONE as GET_PHONE from ClientInfoData;
