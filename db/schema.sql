-- Tables that Spreadsheet.CreatePackage reads.
-- Each RptCode names a function that takes (OUInstance int, DocNo text, DueDate timestamp,
-- RunNo text, SrcComp text, BatchId text, UserId text) and returns one row per report line,
-- with a column named by each RptColumn.ColName of that RptCode.

-- The sheets of a report type, written in SheetId order. ColXml, where it is set, gives the header
-- instead of RptColumn: nested elements whose attributes sn, cn, cd, ct and cnt carry SeqNo,
-- ColName, ColDesc, ColType and ColNature, a child element being a child column.
create table if not exists RptSheet (
    RptType text not null,
    RptCode text not null,
    SheetId int not null,
    SheetName text not null,
    ColXml text,
    primary key (RptType, SheetId)
);

-- The column header of a sheet: a tree through ParentId ('' on a top-level column), in SeqNo
-- order. ColType 'N' writes the values as numbers; VisibleLength is the column width.
create table if not exists RptColumn (
    RptCode text not null,
    ColId text not null,
    ParentId text not null default '',
    SeqNo bigint not null,
    ColName text not null,
    ColDesc text not null,
    ColType text not null default 'T',
    ColNature text not null default '',
    VisibleLength numeric not null default 12,
    primary key (RptCode, ColId)
);

-- The organisation units: OUName heads each sheet, and Logo, base64 PNG data where it is set, is
-- drawn at the top left.
create table if not exists OU (
    OUInstance int primary key,
    OUName text not null,
    Logo text
);
