-- filters: the request values that a row belongs to, keyed by LookupDBHelper's parameter names, e.g. {"governorateId": 1, "language": "en"}.
create table lookup (entity text not null, value text not null, text text not null, filters jsonb not null default '{}');
