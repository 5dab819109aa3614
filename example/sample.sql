-- A small report type SAMPLE of three sheets for the organisation unit 1, which has a small logo:
-- "Sales" with a two-level header and "Stock" from RptColumn, "Summary" from an XML layout.
-- Load it with: PGPASSWORD=garmetro psql -h 127.0.0.1 -U garmetro -d garmetro -f example/sample.sql
delete from OU where OUInstance = 1;
delete from RptSheet where RptType = 'SAMPLE';
delete from RptColumn where RptCode in ('sample_sales', 'sample_stock');

insert into OU (OUInstance, OUName, Logo) values
    (1, 'Sample Trading Ltd', 'iVBORw0KGgoAAAANSUhEUgAAACAAAAAQCAIAAAD4YuoOAAAALElEQVR42mOQ96uEo08bTeCIWuIMoxYQtIAWhiKLj1pA2ILRZDqaD0YtqAQAzpO9H1EJHHgAAAAASUVORK5CYII=');

insert into RptSheet (RptType, RptCode, SheetId, SheetName) values
    ('SAMPLE', 'sample_sales', 1, 'Sales'),
    ('SAMPLE', 'sample_stock', 2, 'Stock');
insert into RptSheet (RptType, RptCode, SheetId, SheetName, ColXml) values
    ('SAMPLE', 'sample_summary', 3, 'Summary',
     '<columns><g sn="1" cn="" cd="Sold" ct="T" cnt=""><c sn="2" cn="Qty" cd="Quantity" ct="N" cnt=""/><c sn="3" cn="Amount" cd="Amount" ct="N" cnt=""/></g><c sn="4" cn="Lines" cd="Lines" ct="N" cnt=""/></columns>');

insert into RptColumn (RptCode, ColId, ParentId, SeqNo, ColName, ColDesc, ColType, VisibleLength) values
    ('sample_sales', 'item', '', 1, 'ItemCode', 'Item', 'T', 14),
    ('sample_sales', 'sold', '', 2, '', 'Sold', 'T', 12),
    ('sample_sales', 'qty', 'sold', 3, 'Qty', 'Quantity', 'N', 12),
    ('sample_sales', 'amount', 'sold', 4, 'Amount', 'Amount', 'N', 16),
    ('sample_stock', 'item', '', 1, 'ItemCode', 'Item', 'T', 14),
    ('sample_stock', 'onhand', '', 2, 'OnHand', 'On hand', 'N', 12);

create or replace function sample_sales(OUInstance int, DocNo text, DueDate timestamp, RunNo text, SrcComp text, BatchId text, UserId text)
returns table (ItemCode text, Qty numeric, Amount numeric) language sql as $$
    values ('A-100', 3, 1234.50), ('B-200', 1, 99.99), ('C-300', 12, 0)
$$;

create or replace function sample_stock(OUInstance int, DocNo text, DueDate timestamp, RunNo text, SrcComp text, BatchId text, UserId text)
returns table (ItemCode text, OnHand numeric) language sql as $$
    values ('A-100', 40), ('B-200', 7)
$$;

create or replace function sample_summary(OUInstance int, DocNo text, DueDate timestamp, RunNo text, SrcComp text, BatchId text, UserId text)
returns table (Qty numeric, Amount numeric, Lines int) language sql as $$
    select sum(s.Qty), sum(s.Amount), count(*)::int from sample_sales(OUInstance, DocNo, DueDate, RunNo, SrcComp, BatchId, UserId) s
$$;
