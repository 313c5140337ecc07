-- ELVOLIN setup database: one table a test (keyed by Setup; LSAT by Setup and TestID) and the chart options.
-- Every other column has a default that the test's own validation accepts.
CREATE TABLE ChartOptions (
  TestID TEXT NOT NULL,
  Setup SMALLINT NOT NULL,
  XOn BIT DEFAULT 0 NOT NULL,
  YOn BIT DEFAULT 0 NOT NULL,
  XMin SINGLE DEFAULT 0 NOT NULL,
  XMax SINGLE DEFAULT 0 NOT NULL,
  YMin SINGLE DEFAULT 0 NOT NULL,
  YMax SINGLE DEFAULT 0 NOT NULL,
  PRIMARY KEY (TestID, Setup)
);
CREATE TABLE LSAT (
  Setup SMALLINT NOT NULL,
  TestID TEXT NOT NULL,
  WriteCurrent SINGLE DEFAULT 0 NOT NULL,
  Samples SMALLINT DEFAULT 1 NOT NULL,
  Field SINGLE DEFAULT 0 NOT NULL,
  PreconditioningOnly BIT DEFAULT 0 NOT NULL,
  PRIMARY KEY (Setup, TestID)
);
