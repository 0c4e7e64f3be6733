// The base widget only shows read-only fields: it needs no script of its own.
