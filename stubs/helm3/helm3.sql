-- Stand-in for the Helm 3 server's database (on Microsoft SQL Server there, which can't be had
-- here): the four tables that the compatibility scan reads, with sample accounts. Every check
-- fires at least once, invalid-login fires twice, and the reseller north.hosting is clean.
CREATE TABLE resellers (
    id integer PRIMARY KEY,
    login varchar(64) NOT NULL
);

CREATE TABLE users (
    id integer PRIMARY KEY,
    reseller_id integer NOT NULL REFERENCES resellers (id),
    login varchar(64) NOT NULL
);

CREATE TABLE packages (
    id integer PRIMARY KEY,
    user_id integer NOT NULL REFERENCES users (id),
    name varchar(128) NOT NULL
);

CREATE TABLE domains (
    id integer PRIMARY KEY,
    package_id integer NOT NULL REFERENCES packages (id),
    name varchar(255) NOT NULL,
    enabled boolean NOT NULL
);

INSERT INTO resellers (id, login) VALUES
    (1, 'acme'),
    (2, 'north.hosting'),
    (3, '9lives');

INSERT INTO users (id, reseller_id, login) VALUES
    (1, 1, 'alice'),
    (2, 1, 'bob smith'),
    (3, 2, 'carol_b'),
    (4, 3, 'dave-k');

INSERT INTO packages (id, user_id, name) VALUES
    (1, 1, 'alice-web'),
    (2, 1, 'alice-spare'),
    (3, 2, 'bob-web'),
    (4, 3, 'carol-web'),
    (5, 4, 'dave-web');

INSERT INTO domains (id, package_id, name, enabled) VALUES
    (1, 1, 'alice.example', true),
    (2, 1, 'old.alice.example', false),
    (3, 3, 'bobsmith.example', true),
    (4, 4, 'carol.example', true),
    (5, 4, 'shop.carol.example', true),
    (6, 5, 'dave.example', true);
