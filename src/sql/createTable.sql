CREATE TABLE IF NOT EXISTS result (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    logTime TEXT,
    phase INTEGER,
    ampare INTEGER,
    serialNo INTEGER,
    kouban TEXT,
    out050i REAL, out050v REAL, out100i REAL, out100v REAL, out000i REAL, out000v REAL,
    out050i_s REAL, out050v_s REAL, out100i_s REAL, out100v_s REAL, out000i_s REAL, out000v_s REAL,
    out050i_t REAL, out050v_t REAL, out100i_t REAL, out100v_t REAL, out000i_t REAL, out000v_t REAL,
    temperature REAL,
    humidity REAL,
    registers TEXT
);
