-- Price tables of Tools.GetFreight (GetInfo1..GetInfo4). Make Quote.db with: sqlite3 Quote.db < Quote.sql
create table 云南出港结算价格表15KG以下 (区域 text, 基价3KG以内 real, 续价3KG以内 real, 基价3到15KG real, 续价3到15KG real);
insert into 云南出港结算价格表15KG以下 values ('昆明市', 8, 1.5, 10, 2);
insert into 云南出港结算价格表15KG以下 values ('贵阳市', 9, 2, 12, 2.5);

create table 云南标准快运101KG以上价格表 (派送区域 text, 重量101到600KG real, 重量600到1000KG real, 重量1000到1500KG real, 重量1500到3000KG real, 重量3T以上 real, 派送费 real);
insert into 云南标准快运101KG以上价格表 values ('昆明市', 1.2, 1.1, 1.0, 0.9, 0.8, 0.3);
insert into 云南标准快运101KG以上价格表 values ('贵阳市', 1.4, 1.3, 1.2, 1.1, 1.0, 0.4);

create table 贵州标准快运101KG以上价格表 (派送区域 text, 重量101到600 real, 重量600到1000 real, 重量1000以上 real, 派送费 real, 派送最低收费 real);
insert into 贵州标准快运101KG以上价格表 values ('贵阳市', 1.3, 1.2, 1.1, 0.2, 200);
insert into 贵州标准快运101KG以上价格表 values ('昆明市', 1.5, 1.4, 1.3, 0.3, 260);

create table 云、贵小包15到100KG价格表 (派送区域 text, 单价 real, 最低收费 real, 派送费 real, 操作费 text);
insert into 云、贵小包15到100KG价格表 values ('昆明市', 2.5, 60, 10, '5元');
insert into 云、贵小包15到100KG价格表 values ('贵阳市', 2.8, 70, 12, '6');
