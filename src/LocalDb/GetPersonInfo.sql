-- Recipients saved by waybill entry and offered by GetPersonInfoControl. Make GetPersonInfo.db with: sqlite3 GetPersonInfo.db < GetPersonInfo.sql
create table GetPersonInfoData (ID integer primary key autoincrement, GET_PERSON text, SORT_AREA_CODE text, GET_CITY text, GET_ADDRESS text, GET_TEL text, GET_PHONE text);
insert into GetPersonInfoData (GET_PERSON, SORT_AREA_CODE, GET_CITY, GET_ADDRESS, GET_TEL, GET_PHONE) values ('刘强', '440305', '广东省深圳市南山区', '科技园路2号', '0755-88004201', '13600004201');
insert into GetPersonInfoData (GET_PERSON, SORT_AREA_CODE, GET_CITY, GET_ADDRESS, GET_TEL, GET_PHONE) values ('孙悦', '310115', '上海市上海市浦东新区', '世纪大道100号', '021-55005201', '13500005201');
