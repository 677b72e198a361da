-- PostgreSQL tables of the data layer VCM100login.vcmLogin, with the rows the program needs to run.
-- Safe to load again: existing tables and rows are kept.

-- Operators: checkUserIsAlive(name, password) returns name.
create table if not exists users (
    name text primary key,
    password text not null
);

-- The station: getStationID.
create table if not exists station (
    stationid text primary key
);
insert into station values ('0001') on conflict do nothing;

-- The line's serial counter: date of its last reset, count = the next number to use.
create table if not exists lsh (
    stationid text primary key,
    date date not null,
    count text not null
);
insert into lsh values ('0001', current_date, '1') on conflict do nothing;

-- Vehicle types (getComBoBoxItemsInf("车辆类型"), getNameByID(code, "车辆类型", "ID")): ID the code, MC
-- the name; Display and the size flags "Y"/"N" (whether the type is listed, which sizes apply).
create table if not exists "车辆类型" (
    "ID" text primary key,
    "MC" text not null unique,
    "Display" text not null default 'Y',
    "LENGTH" text not null default 'Y',
    "WIDTH" text not null default 'Y',
    "HEIGHT" text not null default 'Y',
    "LB" text not null default 'N',
    "HXLENGTH" text not null default 'N',
    "HXWIDTH" text not null default 'N',
    "HXHEIGHT" text not null default 'N'
);
insert into "车辆类型" values
    ('H11', '重型普通货车', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y'),
    ('H21', '中型普通货车', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y'),
    ('H31', '轻型普通货车', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y'),
    ('H41', '微型普通货车', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y'),
    ('Q11', '重型半挂牵引车', 'Y', 'Y', 'Y', 'Y', 'N', 'N', 'N', 'N'),
    ('B11', '重型普通半挂车', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y'),
    ('K11', '大型普通客车', 'Y', 'Y', 'Y', 'Y', 'N', 'N', 'N', 'N'),
    ('K21', '中型普通客车', 'Y', 'Y', 'Y', 'Y', 'N', 'N', 'N', 'N'),
    ('K31', '小型普通客车', 'Y', 'Y', 'Y', 'Y', 'N', 'N', 'N', 'N'),
    ('K33', '轿车', 'Y', 'Y', 'Y', 'Y', 'N', 'N', 'N', 'N')
on conflict do nothing;

-- Detection records: one column per property of SYS_MODEL.recordModel, keyed by CLID.
create table if not exists "检测记录" (
    clid text primary key,
    stationid text, clhp text, cllx text, hpzl text, cz text, jcsj timestamp, jccs text,
    length text, width text, height text, lbleft text, lbright text, hxwidth text, hxlength text, hxheight text,
    lengthbz text, widthbz text, heightbz text, hxwidthbz text, lbbz text, hxlengthbz text, hxheightbz text,
    lengthpd text, widthpd text, heightpd text, hxwidthpd text, lbpd text, hxlengthpd text, hxheightpd text,
    pdjg text, lsh text, yl1 text, vin text, yl3 text, yl4 text, yl5 text,
    lengthwc text, widthwc text, heightwc text, lbwc text, hxlengthwc text, hxwidthwc text, hxheightwc text,
    zczbzl text, qyczbzl text, gczbzl text,
    lwh boolean, zj boolean, lb boolean, zbzl boolean, hx boolean,
    cpys text, yl6 text, yl7 text, yl8 text, fdjhm text, ppxh text
);

-- Photo paths of a record (SYS_MODEL.IMAGEModel).
create table if not exists image (
    lsh text primary key,
    imagefrontdir text,
    imagebackdir text
);

-- Changes made to records on the record screen: modifycontent is "CLHP;before;after;reason".
create table if not exists modifyrecord (
    id text primary key,
    modifycontent text,
    username text,
    modifytime timestamp,
    lsh text
);
