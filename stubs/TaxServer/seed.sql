-- Seed of the store of TaxServer (the stand-in for the tax server and the vendor server): the
-- tables the handlers read and write, and one taxpayer with two clerks and invoice types 20, 40
-- and 50. Copied to the output as TaxServer.seed.sql; run once when the store file is new.
-- Amounts are text as they go on the wire; {taxport} and {vendorport} in a value are replaced by
-- the ports the server listens on when it is sent.

create table swjg (swjgdm text primary key, mc text);
create table nsr (nsrbm text primary key, sxh text, nsrmc text, swjgdm text, sbh text, lxdh text, djrq text,
  hy_dm text, hy_mc text, yhzh text, yhmc text, gsdjzh text, dz text, sdhbz text, swdjlx text);
create table kpy (ccode text primary key, nsrbm text, cname text, pwd text, sfkpy text, cflag text);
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
insert into kpy values ('500101000000001', '500101000000001', '主管员', '123456', '1', '1');
insert into kpy values ('50010100000000101', '500101000000001', '开票员一', '111111', '1', '1');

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
insert into kpyhd values ('HD2024000001', '20', '150010920001', '500101000000001', 'LG2024000001', '500101000000001', '00000001', '00000200', '', '0', '1');
insert into kpyhd values ('HD2024000002', '40', '150010940001', '500101000000001', 'LG2024000002', '500101000000001', '00000001', '00000200', '', '0', '1');
insert into kpyhd values ('HD2024000003', '50', '150010950001', '500101000000001', 'LG2024000003', '500101000000001', '00000001', '00000400', '', '0', '1');
insert into kpyhd values ('HD2024000004', '20', '150010920001', '500101000000001', 'LG2024000001', '50010100000000101', '00000201', '00000300', '', '0', '1');
insert into kpyhd values ('HD2024000005', '50', '150010950001', '500101000000001', 'LG2024000003', '50010100000000101', '00000401', '00000600', '', '0', '1');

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
insert into xtbl values ('00', 'New_BSTupdateTax', 'http://127.0.0.1:{taxport}/update/tax/');
insert into xtbl values ('00', 'New_BSTupdateBrivonor', 'http://127.0.0.1:{taxport}/update/brivonor/');
insert into xtbl values ('00', 'New_BRIVONORServerIP', '127.0.0.1');
insert into xtbl values ('00', 'New_BRIVONORServerPort', '{vendorport}');

insert into bst_user values ('500101000000001', 'BST000001');
insert into bst_cfg values ('BSTPAY01', 'BSTPUBLICKEY0001', 'http://127.0.0.1:{vendorport}/pay', 'http://127.0.0.1:{vendorport}/wjdc', '', '0');
