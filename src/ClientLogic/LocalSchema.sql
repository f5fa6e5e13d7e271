-- The till's local database. A missing database file is created from this script.
-- Each primary key is the key the download code matches changed rows on.

CREATE TABLE tc_sku (
    sku TEXT NOT NULL,
    style TEXT,
    clr TEXT,
    size TEXT,
    pname TEXT,
    fcode TEXT,
    abolished INTEGER,
    PRIMARY KEY (sku)
);

CREATE TABLE tc_style (
    style TEXT NOT NULL,
    style_name TEXT,
    unit TEXT,
    sizeg_id TEXT,
    clrg_id TEXT,
    price NUMERIC,
    remark TEXT,
    attrib1 TEXT,
    attrib2 TEXT,
    attrib3 TEXT,
    attrib4 TEXT,
    attrib5 TEXT,
    attrib6 TEXT,
    attrib7 TEXT,
    attrib8 TEXT,
    attrib9 TEXT,
    attrib10 TEXT,
    attrib11 TEXT,
    attrib12 TEXT,
    attrib13 TEXT,
    attrib14 TEXT,
    attrib15 TEXT,
    attrib16 TEXT,
    attrib17 TEXT,
    attrib18 TEXT,
    attrib19 TEXT,
    attrib20 TEXT,
    abolished INTEGER,
    PRIMARY KEY (style)
);

CREATE TABLE tc_customer (
    vipno TEXT NOT NULL,
    disc_type TEXT,
    card_no TEXT,
    id_no TEXT,
    vip_ename TEXT,
    vip_name TEXT,
    sex TEXT,
    birthday TEXT,
    country TEXT,
    enter_date TEXT,
    valid_date TEXT,
    fax TEXT,
    career_type TEXT,
    remark TEXT,
    password TEXT,
    abolished INTEGER,
    PRIMARY KEY (vipno)
);

CREATE TABLE tc_custlevelbrand (
    disc_type TEXT NOT NULL,
    brand TEXT NOT NULL,
    discount1 NUMERIC,
    discount2 NUMERIC,
    abolished INTEGER,
    PRIMARY KEY (disc_type, brand)
);

CREATE TABLE tc_vip (
    disc_type TEXT NOT NULL,
    type_name TEXT,
    up_amount NUMERIC,
    abolished INTEGER,
    PRIMARY KEY (disc_type)
);

CREATE TABLE tc_store (
    store TEXT NOT NULL,
    st_name TEXT,
    dist_prop TEXT,
    st_address TEXT,
    tel TEXT,
    fax TEXT,
    link_man TEXT,
    lockcash TEXT,
    buyer_id TEXT,
    sflag TEXT,
    remark TEXT,
    abolished INTEGER,
    PRIMARY KEY (store)
);

CREATE TABLE tc_posdiscount (
    id TEXT NOT NULL,
    name TEXT,
    Describe TEXT,
    Type TEXT,
    Vipcondition TEXT,
    Skucondition TEXT,
    Exestyle TEXT,
    Execontent TEXT,
    Message TEXT,
    Datebegin TEXT,
    Dateend TEXT,
    Store TEXT,
    Novipdiscount TEXT,
    Creater TEXT,
    Createtime TEXT,
    ConditionDes TEXT,
    abolished INTEGER,
    PRIMARY KEY (id)
);

CREATE TABLE tc_stuff (
    emp_id TEXT NOT NULL,
    emp_name TEXT,
    emp_ename TEXT,
    sex TEXT,
    id_no TEXT,
    address TEXT,
    phone TEXT,
    duty TEXT,
    post TEXT,
    posdis NUMERIC,
    remark TEXT,
    abolished INTEGER,
    PRIMARY KEY (emp_id)
);

CREATE TABLE sys_user (
    user_id TEXT NOT NULL,
    user_name TEXT,
    password TEXT,
    abolished INTEGER,
    PRIMARY KEY (user_id)
);

CREATE TABLE tc_payway (
    payway TEXT NOT NULL,
    describ TEXT,
    abolished INTEGER,
    PRIMARY KEY (payway)
);

CREATE TABLE tc_styleprice (
    store TEXT,
    style TEXT NOT NULL,
    fprice NUMERIC,
    convip TEXT,
    pot NUMERIC,
    fob NUMERIC,
    abolished INTEGER,
    PRIMARY KEY (style)
);
