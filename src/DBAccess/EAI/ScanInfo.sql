create table ScanInfo (
  nOrginType integer,
  nType text,
  nSubType text,
  cBill text,
  cComrade text,
  cOperator text,
  cStock text,
  cRemark1 text,
  cRemark2 text,
  cRemark3 text
);
