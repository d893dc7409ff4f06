-- Local database of the client (stands in for its Access file), SQLite dialect.
-- DBClass runs this file once, when db/wlfp.db does not exist yet.
-- Column types: DECIMAL for amounts and counts (read back as decimal), DATETIME for dates
-- (read back as DateTime; dates are stored as yyyy-MM-dd HH:mm:ss text), TEXT for the rest.

-- tax authority, taxpayer, invoicing clerk (written at login)
CREATE TABLE bm_wlfp_swjg (swjgdm TEXT(20), sjjgdm TEXT(20), mc TEXT(100), mc_j TEXT(100));
CREATE TABLE wlfp_jcsx (nsrbm TEXT(30), nsrnbm TEXT(30), sxh_old TEXT(30), nsrmc TEXT(200), kl TEXT(50),
    nsrsbh TEXT(30), zc_dz TEXT(200), dj_zt TEXT(10), zclx_dm TEXT(10), gljg_dm TEXT(20), hsjg_dm TEXT(20),
    zsjg_dm TEXT(20), tybz TEXT(1), tyyy TEXT(200), lxdh TEXT(50), djrq DATETIME, swdjlx TEXT(1));
CREATE TABLE bm_wlfp_kpyxx (ccode TEXT(30), nsrbm TEXT(30), cname TEXT(50), pwd TEXT(100), cflag TEXT(1),
    idcode TEXT(30), sex TEXT(2), height DECIMAL, nation TEXT(20), birthday DATETIME, department TEXT(50),
    duty TEXT(50), rel_phone TEXT(50), address TEXT(200), degree TEXT(20), in_time DATETIME, out_time DATETIME,
    strong_suit TEXT(100), remark TEXT(255), lasttime DATETIME, lastcode TEXT(50));

-- invoice types and codes
CREATE TABLE bm_wlfp_fpzl (fpzlbm TEXT(10), fpqc TEXT(100), fpjc TEXT(50));
CREATE TABLE bm_wlfp_fpdm (fp_dm TEXT(20), fpzlbm TEXT(10), fp_mc TEXT(100), nh TEXT(10));

-- invoice purchases, returns, and the clerk's number ranges
CREATE TABLE wlfp_fplg (lglsh TEXT(30), swjgdm TEXT(20), nsrbm TEXT(30), fpzlbm TEXT(10), fp_dm TEXT(20),
    fpqh TEXT(20), fpzh TEXT(20), bjbz TEXT(1), fsrq DATETIME);
CREATE TABLE wlfp_sgtp (tplsh TEXT(30), swjgdm TEXT(20), nsrbm TEXT(30), fpzlbm TEXT(10), fp_dm TEXT(20),
    tpqh TEXT(20), tpzh TEXT(20), tprq DATETIME, zfrq DATETIME);
CREATE TABLE wlfp_kpyhd (id TEXT(30), fpzlbm TEXT(10), fp_dm TEXT(20), nsrbm TEXT(30), lglsh TEXT(30),
    ccode TEXT(30), fpqh TEXT(20), fpzh TEXT(20), zjsyh TEXT(20), bjbz TEXT(1), cflag TEXT(1));

-- offline-invoicing (cache) limits of the taxpayer and of the clerk
CREATE TABLE nsrhcqx (nsrbm TEXT(30), fpzlbm TEXT(10), hczs DECIMAL, hcsj DECIMAL, hcje DECIMAL, dzxkje DECIMAL,
    hcfsje DECIMAL, cdebsje DECIMAL, zmdm TEXT(20), qxyf DATETIME, ykpze DECIMAL, ychze DECIMAL);
CREATE TABLE kprycqx (ccode TEXT(30), fpzlbm TEXT(10), hczs DECIMAL, hcsj DECIMAL, hcje DECIMAL, hcfsje DECIMAL,
    cdebsje DECIMAL, zmdm TEXT(20), qxyf DATETIME, ykpze DECIMAL, ychze DECIMAL);
CREATE TABLE WLFP_KPY_CDEBSQX (id TEXT(50), nsrbm TEXT(30), fpzlbm TEXT(10), zmdm TEXT(20), ccode TEXT(30),
    bsrq DATETIME, ssqq DATETIME, ssqz DATETIME, cdeje DECIMAL, cdeye DECIMAL);

-- taxpayer items, tax item codes, common goods (column order of wlfp_js_bdcjaxm: LogonDBDeal inserts without a column list)
CREATE TABLE wlfp_js_bdcjaxm (NSRBM TEXT(30), XMBH TEXT(18), XMMC TEXT(150), XMLB TEXT(20), MyGUID TEXT(255),
    CONSTRAINT bdcjaxm_PK PRIMARY KEY (MyGUID));
CREATE TABLE bm_pm (zmdm TEXT(20), pm_bm TEXT(20), fpzlbm TEXT(10), nsrbm TEXT(30), mc TEXT(100), zm_mc TEXT(100),
    hy_dm TEXT(20), hy_mc TEXT(100));
CREATE TABLE bm_wlfp_cyspmx (CODE TEXT(50), NSRBM TEXT(50), SPMC TEXT(40), GGXH TEXT(40), DW TEXT(8), DJ DECIMAL,
    ZK DECIMAL, CFLAG TEXT(1), BZ TEXT(255), PYZJ TEXT(50), CONSTRAINT cyspmx_PK PRIMARY KEY (CODE));

-- issued invoices: head and lines, general (zhty) and real estate (bdcja)
CREATE TABLE wlfp_fpk_zhty (fpdm TEXT(20), fphm TEXT(20), fpzlbm TEXT(10), swjgdm TEXT(20), sxh TEXT(30), fpzt TEXT(1),
    fkfmc TEXT(200), fkfzjlx TEXT(10), fkfzjhm TEXT(50), zbrbz TEXT(1), skfmc TEXT(200), skfzjlx TEXT(10),
    skfzjhm TEXT(50), skflxdh TEXT(50), fbrbz TEXT(1), hjje DECIMAL, hjdx TEXT(100), sl DECIMAL, se DECIMAL,
    wspzh TEXT(50), bz TEXT(255), kpr TEXT(50), bcrq DATETIME, kprq DATETIME, drcs DECIMAL, userid TEXT(30),
    username TEXT(50), mjlx TEXT(10), extprop1 TEXT(255), extprop2 TEXT(255), extprop3 TEXT(255),
    extprop4 TEXT(255), extprop5 TEXT(255), sbm TEXT(50), swjgmc TEXT(100),
    nsrbm TEXT(30), gsdjh TEXT(50), swdjh TEXT(50), zhg TEXT(100), xhg TEXT(100), jfd TEXT(100), ysgj TEXT(100),
    shkhsj TEXT(50), hblx TEXT(50), skdwdz TEXT(200), fkdwdz TEXT(200), cdeje DECIMAL);
CREATE TABLE wlfp_fpmx_zhty (fpdm TEXT(20), fphm TEXT(20), iserial DECIMAL, xmmc TEXT(250), xmbh TEXT(50),
    jsxm TEXT(100), bdclph TEXT(50), mj DECIMAL, dj DECIMAL, kxxz TEXT(50), je DECIMAL, wspzh TEXT(50),
    extprop1 DECIMAL, extprop2 DECIMAL, extprop3 TEXT(255), extprop4 TEXT(255), extprop5 TEXT(255),
    zmdm TEXT(20), cdeje DECIMAL, dk_dj DECIMAL, dk_sl DECIMAL, dk_je DECIMAL);
CREATE TABLE wlfp_fpk_bdcja (fpdm TEXT(20), fphm TEXT(20), fpzlbm TEXT(10), swjgdm TEXT(20), sxh TEXT(30), fpzt TEXT(1),
    fkfmc TEXT(200), fkfzjlx TEXT(10), fkfzjhm TEXT(50), zbrbz TEXT(1), skfmc TEXT(200), skfzjlx TEXT(10),
    skfzjhm TEXT(50), skflxdh TEXT(50), fbrbz TEXT(1), hjje DECIMAL, hjdx TEXT(100), sl DECIMAL, se DECIMAL,
    wspzh TEXT(50), bz TEXT(255), kpr TEXT(50), bcrq DATETIME, kprq DATETIME, drcs DECIMAL, userid TEXT(30),
    username TEXT(50), mjlx TEXT(10), extprop1 TEXT(255), extprop2 TEXT(255), extprop3 TEXT(255),
    extprop4 TEXT(255), extprop5 TEXT(255), sbm TEXT(50), swjgmc TEXT(100),
    nsrbm TEXT(30));
CREATE TABLE wlfp_fpmx_bdcja (fpdm TEXT(20), fphm TEXT(20), iserial DECIMAL, xmmc TEXT(250), xmbh TEXT(50),
    jsxm TEXT(100), bdclph TEXT(50), mj DECIMAL, dj DECIMAL, kxxz TEXT(50), je DECIMAL, wspzh TEXT(50),
    extprop1 DECIMAL, extprop2 DECIMAL, extprop3 TEXT(255), extprop4 TEXT(255), extprop5 TEXT(255),
    zmdm TEXT(20), cdeje DECIMAL, dk_dj DECIMAL, dk_sl DECIMAL, dk_je DECIMAL);

-- invoices cached while offline, sent later (tmpid is read back right after the insert)
CREATE TABLE wlfp_fptmp (tmpid INTEGER PRIMARY KEY AUTOINCREMENT, nsrbm TEXT(30), msgtype TEXT(2), fpzlbm TEXT(10),
    fpdm TEXT(20), fphm TEXT(20), fpje DECIMAL, sendmsg BLOB, msglen INTEGER, bcrq DATETIME, wcrq DATETIME,
    kpymc TEXT(100), uploadflag TEXT(1), errtxt TEXT(255), errclfs TEXT(10), errclr TEXT(50), errclsj DATETIME);

-- menu (the client's own settings)
CREATE TABLE wlfp_cd (cddm TEXT(20) PRIMARY KEY, cdmc TEXT(100), bz TEXT(255), cdname TEXT(100), orderby DECIMAL, cdlx TEXT(10));
CREATE TABLE wlfp_cd_load (dllname TEXT(100), fpzlbm TEXT(10));

-- trading partners, print templates
CREATE TABLE bm_wlfp_wldw (code TEXT(50), nsrbm TEXT(30), csname TEXT(100), cname TEXT(200), pyzj TEXT(100),
    esname TEXT(100), ename TEXT(200), type TEXT(10), cflag TEXT(1), area DECIMAL, city TEXT(50), address TEXT(200),
    consignee TEXT(100), notify_man TEXT(50), bank TEXT(100), lc_bank TEXT(100), lc_no TEXT(50), lc_period DATETIME,
    cable TEXT(50), telephone TEXT(50), telex TEXT(50), fax TEXT(50), postalcode TEXT(10), e_mail TEXT(100),
    rel_man TEXT(50), rel_man_phone TEXT(50), belong_emp TEXT(50), remark TEXT(255));
CREATE TABLE bm_wlfp_mb (fpdm TEXT(20), fphm TEXT(20), fpzlbm TEXT(10), mbmc TEXT(100), ccode TEXT(30), nsrbm TEXT(30));

-- system messages and their recipients
CREATE TABLE wlfp_xtxxb (xtxxdm TEXT(30), xxfqf TEXT(100), xxxslx TEXT(10), xxfslx TEXT(10), xxzt TEXT(10),
    xxbt TEXT(255), xxnr TEXT, xscs DECIMAL, xxyxqq DATETIME, xxyxqz DATETIME, xxurl TEXT(255), czry TEXT(50),
    bcrq DATETIME, bz TEXT(255), extend1 TEXT(255), extend2 TEXT(255), extend3 TEXT(255), extend4 TEXT(255),
    extend5 TEXT(255), xxfjlen DECIMAL, nsrbm TEXT(30), ccode TEXT(30), xxfj BLOB);
CREATE TABLE wlfp_xtxxyh (xtxxdm TEXT(30), nsrbm TEXT(30), ccode TEXT(30));
