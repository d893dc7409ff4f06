-- Seed of the store of TaxServer (the stand-in for the tax server and the vendor server): the
-- tables the handlers read and write, and one taxpayer with two clerks and invoice types 20, 40
-- and 50. Copied to the output as TaxServer.seed.sql; run once when the store file is new.
-- Amounts are text as they go on the wire; {taxport} and {vendorport} in a value are replaced by
-- the ports the server listens on when it is sent.

create table swjg (swjgdm text primary key, mc text);
create table nsr (nsrbm text primary key, sxh text, nsrmc text, swjgdm text, sbh text, lxdh text, djrq text,
  hy_dm text, hy_mc text, yhzh text, yhmc text, gsdjzh text, dz text, sdhbz text, swdjlx text);
create table kpy (ccode text primary key, nsrbm text, cname text, pwd text, sfkpy text, cflag text, phone text, address text, remark text);
create table fpzl (fpzlbm text primary key, fpqc text, fpjc text);
create table fpdm (fp_dm text primary key, fpzlbm text);
create table fplg (lglsh text primary key, swjgdm text, nsrbm text, fpzlbm text, fp_dm text, fpqh text, fpzh text, bjbz text, fsrq text);
create table sgtp (tplsh text primary key, swjgdm text, nsrbm text, fpzlbm text, fp_dm text, tpqh text, tpzh text, tprq text);
create table kpyhd (id text primary key, fpzlbm text, fp_dm text, nsrbm text, lglsh text, ccode text, fpqh text, fpzh text, zjsyh text, bjbz text, cflag text);
create table nsrhcqx (nsrbm text, fpzlbm text, hczs text, hcsj text, hcje text, dzxkje text, hcfsje text, cdebsje text, zmdm text, qxyf text, ykpze text, ychze text);
create table kprycqx (ccode text, fpzlbm text, hczs text, hcsj text, hcje text, hcfsje text, cdebsje text, zmdm text, qxyf text, ykpze text, ychze text);
create table dykpqx (ccode text, fpzlbm text, zmdm text, kkje text, kkfsje text, cdeye text, xkze text);
create table pm (zmdm text, pm_bm text, fpzlbm text, nsrbm text, mc text, zm_mc text, hy_dm text, hy_mc text);
create table xtbl (bllb text, name text, value text);
-- vendor server
create table bst_user (ccode text primary key, bstid text);
create table bst_cfg (paykey text, publickey text, payhttp text, wjdchttp text, versiondetails text, update_statu text);
create table bst_log (guid text, computer_mac text, tax_number text, tax_name text, action_type text, application_version text, logtime text);

insert into swjg values ('15001010000', '示例市税务局第一税务所');
insert into nsr values ('500101000000001', '000001', '示例进出口代理有限公司', '15001010000', '500101000000001', '023-55501234', '2010-03-15',
  '190040', '进出口代理业', '6222000000000001', '示例银行示例支行', '500101000012345', '示例市示例区示例路1号', '0', '1');
-- the master clerk's code is the taxpayer code
insert into kpy (ccode, nsrbm, cname, pwd, sfkpy, cflag) values ('500101000000001', '500101000000001', '主管员', '123456', '1', '1');
insert into kpy (ccode, nsrbm, cname, pwd, sfkpy, cflag) values ('50010100000000101', '500101000000001', '开票员一', '111111', '1', '1');

insert into fpzl values ('20', '销售不动产统一发票', '不动产发票');
insert into fpzl values ('40', '建筑业统一发票', '建筑业发票');
insert into fpzl values ('50', '服务业统一发票', '服务业发票');
insert into fpdm values ('150010920001', '20');
insert into fpdm values ('150010940001', '40');
insert into fpdm values ('150010950001', '50');

insert into fplg values ('LG2024000001', '15001010000', '500101000000001', '20', '150010920001', '00000001', '00000500', '0', '2024-01-10');
insert into fplg values ('LG2024000002', '15001010000', '500101000000001', '40', '150010940001', '00000001', '00000500', '0', '2024-01-10');
insert into fplg values ('LG2024000003', '15001010000', '500101000000001', '50', '150010950001', '00000001', '00001000', '0', '2024-01-10');
insert into sgtp values ('TP2024000001', '15001010000', '500101000000001', '50', '150010950001', '00000901', '00001000', '2024-03-01');
insert into kpyhd values ('HD2024000001', '20', '150010920001', '500101000000001', 'LG2024000001', '500101000000001', '00000001', '00000200', '00000150', '0', '0');
insert into kpyhd values ('HD2024000002', '40', '150010940001', '500101000000001', 'LG2024000002', '500101000000001', '00000001', '00000200', '00000001', '0', '0');
insert into kpyhd values ('HD2024000003', '50', '150010950001', '500101000000001', 'LG2024000003', '500101000000001', '00000001', '00000400', '00000101', '0', '0');
insert into kpyhd values ('HD2024000004', '20', '150010920001', '500101000000001', 'LG2024000001', '50010100000000101', '00000201', '00000300', '', '0', '0');
insert into kpyhd values ('HD2024000005', '50', '150010950001', '500101000000001', 'LG2024000003', '50010100000000101', '00000401', '00000600', '', '0', '0');

-- red-letter and cache quotas: zmdm 'A' is the row the client charges when the taxpayer's sdhbz is '0'
insert into nsrhcqx values ('500101000000001', '20', '50', '72', '1000000.00', '500000.00', '100000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into nsrhcqx values ('500101000000001', '40', '50', '72', '1000000.00', '500000.00', '100000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into nsrhcqx values ('500101000000001', '50', '50', '72', '200000.00', '50000.00', '20000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into kprycqx values ('500101000000001', '20', '30', '48', '500000.00', '50000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into kprycqx values ('500101000000001', '40', '30', '48', '500000.00', '50000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into kprycqx values ('500101000000001', '50', '30', '48', '100000.00', '10000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into kprycqx values ('50010100000000101', '20', '10', '24', '200000.00', '20000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into kprycqx values ('50010100000000101', '50', '10', '24', '50000.00', '5000.00', '0.00', 'A', '20240101', '0.00', '0.00');

-- printing/issuing quotas: remaining amount, red-letter allowance, over-quota balance, limit total
insert into dykpqx values ('500101000000001', '20', 'A', '5000000.00', '500000.00', '0.00', '10000000.00');
insert into dykpqx values ('500101000000001', '40', 'A', '5000000.00', '500000.00', '0.00', '10000000.00');
insert into dykpqx values ('500101000000001', '50', 'A', '1000000.00', '100000.00', '0.00', '2000000.00');
insert into dykpqx values ('50010100000000101', '20', 'A', '1000000.00', '100000.00', '0.00', '2000000.00');
insert into dykpqx values ('50010100000000101', '50', 'A', '200000.00', '20000.00', '0.00', '500000.00');

insert into pm values ('0601', '060101', '20', '500101000000001', '销售建筑物', '销售不动产', '170000', '房地产业');
insert into pm values ('0601', '060102', '20', '500101000000001', '销售其他土地附着物', '销售不动产', '170000', '房地产业');
insert into pm values ('0301', '030101', '40', '500101000000001', '建筑工程', '建筑业', '150000', '建筑业');
insert into pm values ('0301', '030102', '40', '500101000000001', '安装工程', '建筑业', '150000', '建筑业');
insert into pm values ('0501', '050101', '50', '500101000000001', '代理进口服务费', '服务业', '190040', '进出口代理业');
insert into pm values ('0501', '050102', '50', '500101000000001', '代理出口服务费', '服务业', '190040', '进出口代理业');

insert into xtbl values ('00', 'SocketSendTimeOut', '20');
insert into xtbl values ('00', 'SocketReceiveTimerOut', '30');
-- updates: the addresses of the update server (stubs/UpdateServer, started on port 18003 by start.sh)
insert into xtbl values ('00', 'New_BSTupdateTax', 'http://127.0.0.1:18003/');
insert into xtbl values ('00', 'New_BSTupdateBrivonor', 'http://127.0.0.1:18003/');
insert into xtbl values ('00', 'New_BRIVONORServerIP', '127.0.0.1');
insert into xtbl values ('00', 'New_BRIVONORServerPort', '{vendorport}');

insert into bst_user values ('500101000000001', 'BST000001');
insert into bst_cfg values ('BSTPAY01', 'BSTPUBLICKEY0001', 'http://127.0.0.1:{vendorport}/pay', 'http://127.0.0.1:{vendorport}/wjdc', '', '0');


-- clerks and number ranges (Handlers.Clerks.cs): the clerks' over-quota tax amounts (60889, 72201)
create table cdebsqx (id text primary key, nsrbm text, fpzlbm text, zmdm text, ccode text, bsrq text, ssqq text, ssqz text, cdeje text, cdeye text);

-- CA key (stubs/TaxServer/Handlers.CaKey.cs): the server's signing key (the same text as the third
-- line of stubs/ArmorDiskMiddleware/cakey/key), the keys issued to taxpayers and the clerk bound to
-- each, and the invoices uploaded from keys.
create table ca_srv (srvkey text);
create table ca_key (zsxlh text primary key, nsrbm text, ccode text);
create table ca_fp (zsxlh text, bussid text, fpdm text, fphm text, flag text, kpsj text, ccode text, msg text);
insert into ca_srv values ('SRVKEY-500101-STANDIN');
insert into ca_key values ('CAKEY000000000000000000000000001', '500101000000001', null);

-- reprint (补打, 90239): invoices stored on the server, in the columns and order of the upload
-- layout (as_fpxx/as_fpmx of the red-letter screens); dates as uploaded (yyyyMMddHHmmss).
-- Real estate (type 20) in fpk_bdcja/fpmx_bdcja, the other types in fpk_zhty/fpmx_zhty.
create table fpk_bdcja (fpdm text, fphm text, fpzlbm text, swjgdm text, swjgmc text, nsrbm text, fpzt text, fkfmc text,
  fkfzjlx text, fkfzjhm text, zbrbz text, skfmc text, skfzjlx text, skfzjhm text, skflxdh text, fbrbz text, hjje text,
  hjdx text, sl text, se text, wspzh text, bz text, kpr text, bcrq text, kprq text, drcs text, userid text, username text,
  mjlx text, extprop1 text, extprop2 text, extprop3 text, extprop4 text, extprop5 text, sbm text, cdeje text);
create table fpk_zhty (fpdm text, fphm text, fpzlbm text, swjgdm text, swjgmc text, nsrbm text, fpzt text, fkfmc text,
  fkfzjlx text, fkfzjhm text, zbrbz text, skfmc text, skfzjlx text, skfzjhm text, skflxdh text, fbrbz text, hjje text,
  hjdx text, sl text, se text, wspzh text, bz text, kpr text, bcrq text, kprq text, drcs text, userid text, username text,
  mjlx text, extprop1 text, extprop2 text, extprop3 text, extprop4 text, extprop5 text, sbm text, gsdjh text, swdjh text,
  zhg text, xhg text, jfd text, ysgj text, shkhsj text, hblx text, skdwdz text, fkdwdz text, cdeje text);
create table fpmx_bdcja (iserial text, fpdm text, fphm text, xmmc text, xmbh text, jsxm text, bdclph text, mj text, dj text,
  kxxz text, je text, wspzh text, extprop1 text, extprop2 text, extprop3 text, extprop4 text, extprop5 text, zmdm text, cdeje text);
create table fpmx_zhty (iserial text, fpdm text, fphm text, xmmc text, xmbh text, jsxm text, bdclph text, mj text, dj text,
  kxxz text, je text, wspzh text, extprop1 text, extprop2 text, extprop3 text, extprop4 text, extprop5 text, zmdm text, cdeje text);

-- sale of real estate (screen UserControlBdxsbdctyfp)
insert into fpk_bdcja values ('150010920001', '00000150', '20', '15001010000', '示例市税务局第一税务所', '500101000000001', '1', '张三',
  '身份证', '500101199001010011', '1', '示例进出口代理有限公司', '营业执照', '500101000012345', '023-55501234', '1', '850000.00',
  '捌拾伍万元整', '0.00', '0.00', ' ', '示例路1号3栋2单元501', '主管员', '20240510093000', '20240510093000', '0', '500101000000001', '主管员',
  '2', ' ', ' ', '[170000]房地产业', ' ', ' ', ' ', '0.00');
insert into fpmx_bdcja values ('1', '150010920001', '00000150', '销售建筑物', '060101', ' ', '示例路1号3栋2单元501', '85.00', '10000.00',
  ' ', '850000.00', ' ', '0', '0', ' ', ' ', ' ', 'A', '0.00');
-- import/export agency (screen UserControlBdjckdlyfp)
insert into fpk_zhty values ('150010950001', '00000101', '50', '15001010000', '示例市税务局第一税务所', '500101000000001', '1', '示例贸易有限公司',
  ' ', ' ', '1', '示例进出口代理有限公司', ' ', ' ', '023-55501234', '1', '3000.00', '叁仟元整', '0.00', '0.00', 'FOB', '代理进口设备',
  '主管员', '20240512100000', '20240512100000', '0', '500101000000001', '主管员', ' ', ' ', ' ', '[190040]进出口代理业', 'HT2024-0101',
  '李四', ' ', ' ', ' ', ' ', ' ', '上海港', '海运', ' ', ' ', ' ', ' ', '0.00');
insert into fpmx_zhty values ('1', '150010950001', '00000101', '代理进口服务费', ' ', '代垫运费', ' ', '0', '1200.00', ' ', '2000.00', ' ',
  '1200.00', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpmx_zhty values ('2', '150010950001', '00000101', '代理出口服务费', ' ', '代垫保险费', ' ', '0', '300.00', ' ', '1000.00', ' ',
  '300.00', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpmx_zhty values ('3', '150010950001', '00000101', ' ', ' ', '代垫报关费', ' ', '0', '200.00', ' ', ' ', ' ',
  '200.00', '0', ' ', ' ', ' ', 'A', '0.00');
-- the insurance agency and international freight screens are in the menu of taxpayers of those
-- industries (xml/cd.xml hy): one of each, its master clerk (password 123456) and a range of type 50
insert into nsr (nsrbm, sxh, nsrmc, swjgdm, sbh, lxdh, djrq, hy_dm, hy_mc, yhzh, yhmc, gsdjzh, dz, sdhbz, swdjlx) values ('500101000000201', '000201', '示例保险代理有限公司', '15001010000', '500101000000201', '023-55502222', '2012-06-01',
  '190060', '保险代理业', '6222000000000201', '示例银行示例支行', '500101000012201', '示例市示例区示例路2号', '0', '1');
insert into nsr (nsrbm, sxh, nsrmc, swjgdm, sbh, lxdh, djrq, hy_dm, hy_mc, yhzh, yhmc, gsdjzh, dz, sdhbz, swdjlx) values ('500101000000301', '000301', '示例国际货运代理有限公司', '15001010000', '500101000000301', '023-55503333', '2013-09-01',
  '190010', '国际货运业', '6222000000000301', '示例银行示例支行', '500101000012301', '示例市示例区示例路3号', '0', '1');
insert into kpy (ccode, nsrbm, cname, pwd, sfkpy, cflag) values ('500101000000201', '500101000000201', '保险主管员', '123456', '1', '1');
insert into kpy (ccode, nsrbm, cname, pwd, sfkpy, cflag) values ('500101000000301', '500101000000301', '货运主管员', '123456', '1', '1');
insert into fpdm (fp_dm, fpzlbm) values ('150010950201', '50');
insert into fpdm (fp_dm, fpzlbm) values ('150010950301', '50');
insert into fplg (lglsh, swjgdm, nsrbm, fpzlbm, fp_dm, fpqh, fpzh, bjbz, fsrq) values ('LG2024000201', '15001010000', '500101000000201', '50', '150010950201', '00000001', '00000500', '0', '2024-01-10');
insert into fplg (lglsh, swjgdm, nsrbm, fpzlbm, fp_dm, fpqh, fpzh, bjbz, fsrq) values ('LG2024000301', '15001010000', '500101000000301', '50', '150010950301', '00000001', '00000500', '0', '2024-01-10');
insert into kpyhd (id, fpzlbm, fp_dm, nsrbm, lglsh, ccode, fpqh, fpzh, zjsyh, bjbz, cflag) values ('HD2024000201', '50', '150010950201', '500101000000201', 'LG2024000201', '500101000000201', '00000001', '00000200', '00000111', '0', '0');
insert into kpyhd (id, fpzlbm, fp_dm, nsrbm, lglsh, ccode, fpqh, fpzh, zjsyh, bjbz, cflag) values ('HD2024000301', '50', '150010950301', '500101000000301', 'LG2024000301', '500101000000301', '00000001', '00000200', '00000103', '0', '0');
-- insurance agency (screen UserControlBdTempBxyfp)
insert into fpk_zhty values ('150010950201', '00000102', '50', '15001010000', '示例市税务局第一税务所', '500101000000201', '1', '示例保险股份有限公司',
  ' ', ' ', '1', '示例保险代理有限公司', ' ', ' ', '023-55502222', '1', '5000.00', '伍仟元整', '0.00', '0.00', '保险代理手续费',
  '2024年4月代理手续费', '主管员', '20240513110000', '20240513110000', '0', '500101000000201', '主管员', ' ', ' ', ' ', '[190060]保险代理业',
  ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', '示例市示例区示例路2号', ' ', '0.00');
insert into fpmx_zhty values ('1', '150010950201', '00000102', '保险代理手续费', ' ', ' ', ' ', '0', '0', ' ', '5000.00', ' ',
  '0', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpmx_zhty values ('2', '150010950201', '00000102', ' ', ' ', ' ', ' ', '0', '0', ' ', ' ', ' ',
  '0', '0', ' ', ' ', ' ', 'A', '0.00');
-- international freight (screen UserControlBdysyfp)
insert into fpk_zhty values ('150010950301', '00000103', '50', '15001010000', '示例市税务局第一税务所', '500101000000301', '1', '示例航运有限公司',
  ' ', ' ', '1', '示例国际货运代理有限公司', ' ', ' ', '023-55503333', '1', '12000.00', '壹万贰仟元整', '0.00', '0.00', 'COSU1234567', '运费',
  '主管员', '20240514120000', '20240514120000', '0', '500101000000301', '主管员', ' ', ' ', ' ', '[190010]国际货运业', '示例银行示例支行',
  '6222000000000301', ' ', '500101000012301', '500101000000301', '上海', '汉堡', '汉堡', 'MSC ANNA/024E', '2024-05-02', '人民币-CNY', ' ', ' ', '0.00');
insert into fpmx_zhty values ('1', '150010950301', '00000103', '海运费', ' ', ' ', ' ', '0', '0', ' ', '10000.00', ' ',
  '0', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpmx_zhty values ('2', '150010950301', '00000103', '港杂费', ' ', ' ', ' ', '0', '0', ' ', '2000.00', ' ',
  '0', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpmx_zhty values ('3', '150010950301', '00000103', ' ', ' ', ' ', ' ', '0', '0', ' ', ' ', ' ',
  '0', '0', ' ', ' ', ' ', 'A', '0.00');

-- system messages (Handlers.Messages.cs, 22222 of the vendor server): handed to each client in
-- order of xtxxdm; xxxslx 01 a notice that pops up, 02 an important message; xscs the times shown
create table xtxx (xtxxdm text primary key, xxfqf text, xxxslx text, xxfslx text, xxzt text, xxbt text, xxnr text, xxfjlen text,
  xscs text, xxyxqq text, xxyxqz text, xxurl text, czry text, bcrq text, bz text, extend1 text, extend2 text, extend3 text,
  extend4 text, extend5 text);
insert into xtxx values ('0000000001', '示例软件服务中心', '01', '01', '1', '服务时间调整通知', '五一期间客服热线服务时间调整为9:00-17:00。', '0',
  '1', '2024-04-25 00:00:00', '2030-12-31 00:00:00', '', '管理员', '2024-04-25 00:00:00', '', '', '', '', '', '');
insert into xtxx values ('0000000002', '示例市税务局', '02', '01', '1', '发票系统升级公告', '发票系统将于本周六22:00至次日6:00停机升级，期间无法开具发票，请提前安排。', '0',
  '1', '2024-05-06 00:00:00', '2030-12-31 00:00:00', '', '管理员', '2024-05-06 00:00:00', '', '', '', '', '', '');
insert into xtxx values ('0000000003', '示例软件服务中心', '01', '01', '1', '新版客户端发布', '客户端新版本已发布，下次登录时自动升级。', '0',
  '1', '2024-05-10 00:00:00', '2030-12-31 00:00:00', '', '管理员', '2024-05-10 00:00:00', '', '', '', '', '', '');
insert into xtbl values ('00', 'GetSysMsgInterval', '10');

-- red-letter (冲红, Handlers.RedLetter.cs, screens UserControlChjzytyfp, UserControlCHJCKDLYfp, UserControlCHGJHYYCBDLfp, UserControlChxsbdctyfp): issued invoices to red-letter,
-- whole rows as the program stores an issued invoice, brought into the client by its reprint (补打)
-- screen (UserControlBdxsbdctyfp for types 20 and 40, UserControlBdjckdlyfp for type 50); 150010950001-00000003 is beyond the master
-- clerk's red-letter quota of type 50. The client takes a number range as open when its cflag is '0'
-- (WlfpBIZ.LoadFPDM, LoadFPHM, SelectFPHD), so the ranges are handed out with cflag '0' (Handlers.cs 41161).
insert into fpk_bdcja values ('150010920001', '00000001', '20', '15001010000', '示例市税务局第一税务所', '500101000000001', '1', '王五',
  '身份证', '500101198805050022', '1', '示例进出口代理有限公司', '营业执照', '500101000012345', '023-55501234', '1', '8000.00',
  '捌仟元整', '0.00', '0.00', ' ', '示例路1号地下车位12', '主管员', '20240508090000', '20240508090000', '0', '500101000000001', '主管员',
  '2', ' ', ' ', '[170000]房地产业', ' ', ' ', ' ', '0.00');
insert into fpmx_bdcja values ('1', '150010920001', '00000001', '销售其他土地附着物', '060102', ' ', '示例路1号地下车位12', '10.00', '800.00',
  ' ', '8000.00', ' ', '0', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpk_bdcja values ('150010940001', '00000001', '40', '15001010000', '示例市税务局第一税务所', '500101000000001', '1', '示例置业有限公司',
  '营业执照', '500101000054321', '1', '示例进出口代理有限公司', '营业执照', '500101000012345', '023-55501234', '1', '12000.00',
  '壹万贰仟元整', '0.00', '0.00', ' ', '示例路5号仓库改造', '主管员', '20240509100000', '20240509100000', '0', '500101000000001', '主管员',
  ' ', ' ', ' ', '[150000]建筑业', ' ', ' ', ' ', '0.00');
insert into fpmx_bdcja values ('1', '150010940001', '00000001', '建筑工程', '030101', ' ', '示例路5号', '0', '0',
  ' ', '12000.00', ' ', '0', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpk_zhty values ('150010950001', '00000001', '50', '15001010000', '示例市税务局第一税务所', '500101000000001', '1', '示例贸易有限公司',
  ' ', ' ', '1', '示例进出口代理有限公司', ' ', ' ', '023-55501234', '1', '3000.00', '叁仟元整', '0.00', '0.00', 'FOB', '代理进口配件',
  '主管员', '20240502100000', '20240502100000', '0', '500101000000001', '主管员', ' ', ' ', ' ', '[190040]进出口代理业', 'HT2024-0001',
  '李四', ' ', ' ', ' ', ' ', ' ', '上海港', '海运', ' ', ' ', ' ', ' ', '0.00');
insert into fpmx_zhty values ('1', '150010950001', '00000001', '代理进口服务费', ' ', '代垫运费', ' ', '0', '500.00', ' ', '3000.00', ' ',
  '500.00', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpk_zhty values ('150010950001', '00000002', '50', '15001010000', '示例市税务局第一税务所', '500101000000001', '1', '示例船务有限公司',
  ' ', ' ', '1', '示例进出口代理有限公司', ' ', ' ', '023-55501234', '1', '2000.00', '贰仟元整', '0.00', '0.00', ' ', '代理船舶进港',
  '主管员', '20240503100000', '20240503100000', '0', '500101000000001', '主管员', ' ', ' ', ' ', '国际海运船舶代理业', ' ',
  ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', '0.00');
insert into fpmx_zhty values ('1', '150010950001', '00000002', '船舶代理费', ' ', ' ', ' ', '0', '0', ' ', '2000.00', ' ',
  '0', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpk_zhty values ('150010950001', '00000003', '50', '15001010000', '示例市税务局第一税务所', '500101000000001', '1', '示例贸易有限公司',
  ' ', ' ', '1', '示例进出口代理有限公司', ' ', ' ', '023-55501234', '1', '150000.00', '壹拾伍万元整', '0.00', '0.00', 'CIF', '代理进口生产线',
  '主管员', '20240504100000', '20240504100000', '0', '500101000000001', '主管员', ' ', ' ', ' ', '[190040]进出口代理业', 'HT2024-0003',
  '李四', ' ', ' ', ' ', ' ', ' ', '上海港', '海运', ' ', ' ', ' ', ' ', '0.00');
insert into fpmx_zhty values ('1', '150010950001', '00000003', '代理进口服务费', ' ', '代垫运费', ' ', '0', '20000.00', ' ', '150000.00', ' ',
  '20000.00', '0', ' ', ' ', ' ', 'A', '0.00');

-- void (作废, Handlers.Void.cs, screen UserControlZFTempBxyfp): issued invoices of the insurance agency on the server,
-- brought into the client by its reprint screen (UserControlBdTempBxyfp); 150010950201-00000111 void already
insert into fpk_zhty values ('150010950201', '00000110', '50', '15001010000', '示例市税务局第一税务所', '500101000000201', '1', '示例保险股份有限公司',
  ' ', ' ', '1', '示例保险代理有限公司', ' ', ' ', '023-55502222', '1', '800.00', '捌佰元整', '0.00', '0.00', '保险代理手续费',
  '2024年5月代理手续费', '保险主管员', '20240515100000', '20240515100000', '0', '500101000000201', '保险主管员', ' ', ' ', ' ', '[190060]保险代理业',
  ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', '示例市示例区示例路2号', ' ', '0.00');
insert into fpmx_zhty values ('1', '150010950201', '00000110', '保险代理手续费', ' ', ' ', ' ', '0', '0', ' ', '800.00', ' ',
  '0', '0', ' ', ' ', ' ', 'A', '0.00');
insert into fpk_zhty values ('150010950201', '00000111', '50', '15001010000', '示例市税务局第一税务所', '500101000000201', '2', '示例保险股份有限公司',
  ' ', ' ', '1', '示例保险代理有限公司', ' ', ' ', '023-55502222', '1', '600.00', '陆佰元整', '0.00', '0.00', '保险代理手续费',
  '2024年5月代理手续费', '保险主管员', '20240515100000', '20240515100000', '0', '500101000000201', '保险主管员', ' ', ' ', ' ', '[190060]保险代理业',
  ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', '示例市示例区示例路2号', ' ', '0.00');
insert into fpmx_zhty values ('1', '150010950201', '00000111', '保险代理手续费', ' ', ' ', ' ', '0', '0', ' ', '600.00', ' ',
  '0', '0', ' ', ' ', ' ', 'A', '0.00');

-- international shipping (国际海运业, industry 190050, screen UserControlCHGJHYYCBDLfp and its 冲红系统外票): a taxpayer,
-- its master clerk (password 123456), a range of type 50 and the quotas the screen reads
insert into nsr (nsrbm, sxh, nsrmc, swjgdm, sbh, lxdh, djrq, hy_dm, hy_mc, yhzh, yhmc, gsdjzh, dz, sdhbz, swdjlx) values ('500101000000401', '000401', '示例国际海运有限公司', '15001010000', '500101000000401', '023-55504444', '2014-03-01',
  '190050', '国际海运业', '6222000000000401', '示例银行示例支行', '500101000012401', '示例市示例区示例路4号', '0', '1');
insert into kpy (ccode, nsrbm, cname, pwd, sfkpy, cflag) values ('500101000000401', '500101000000401', '海运主管员', '123456', '1', '1');
insert into fpdm (fp_dm, fpzlbm) values ('150010950401', '50');
insert into fplg (lglsh, swjgdm, nsrbm, fpzlbm, fp_dm, fpqh, fpzh, bjbz, fsrq) values ('LG2024000401', '15001010000', '500101000000401', '50', '150010950401', '00000001', '00000500', '0', '2024-01-10');
insert into kpyhd (id, fpzlbm, fp_dm, nsrbm, lglsh, ccode, fpqh, fpzh, zjsyh, bjbz, cflag) values ('HD2024000401', '50', '150010950401', '500101000000401', 'LG2024000401', '500101000000401', '00000001', '00000200', '', '0', '0');
insert into nsrhcqx values ('500101000000401', '50', '50', '72', '200000.00', '50000.00', '20000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into kprycqx values ('500101000000401', '50', '30', '48', '100000.00', '10000.00', '0.00', 'A', '20240101', '0.00', '0.00');
insert into dykpqx values ('500101000000401', '50', 'A', '1000000.00', '100000.00', '0.00', '2000000.00');
