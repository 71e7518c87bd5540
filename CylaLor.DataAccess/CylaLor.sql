-- The CylaLor database: the tables and columns that ABCDDB's queries use, with a few reference rows.
CREATE TABLE province (provinceid INTEGER PRIMARY KEY, provincename TEXT);
CREATE TABLE aumphur (aumphurid INTEGER PRIMARY KEY, provinceid INTEGER, aumphurname TEXT);
CREATE TABLE tambon (tambonid INTEGER PRIMARY KEY, aumphurid INTEGER, tambonname TEXT, sampling INTEGER, total DOUBLE);
CREATE TABLE topic (topicid INTEGER PRIMARY KEY, topictype TEXT, topicorder INTEGER, topic TEXT);
CREATE TABLE transaction_home (provinceid INTEGER, aumphurid INTEGER, tambonid INTEGER, mooban TEXT, homeid TEXT, people INTEGER, land DOUBLE, topicid INTEGER, amount DOUBLE, valuedate TEXT, createdate DATETIME);
CREATE TABLE history_save (id INTEGER PRIMARY KEY AUTOINCREMENT, provinceid INTEGER, aumphurid INTEGER, tambonid INTEGER, mooban TEXT, homeid TEXT, people INTEGER, land DOUBLE, total DOUBLE);
CREATE TABLE history_export (id INTEGER PRIMARY KEY AUTOINCREMENT, provinceid INTEGER, aumphurid INTEGER, tambonid INTEGER);

INSERT INTO province VALUES (1, 'เชียงใหม่');
INSERT INTO province VALUES (2, 'ขอนแก่น');

INSERT INTO aumphur VALUES (1, 1, 'เมืองเชียงใหม่');
INSERT INTO aumphur VALUES (2, 1, 'สันทราย');
INSERT INTO aumphur VALUES (3, 2, 'เมืองขอนแก่น');
INSERT INTO aumphur VALUES (4, 2, 'ชุมแพ');

INSERT INTO tambon VALUES (1, 1, 'ศรีภูมิ', 10, 0);
INSERT INTO tambon VALUES (2, 1, 'ช้างเผือก', 10, 0);
INSERT INTO tambon VALUES (3, 2, 'สันทรายหลวง', 10, 0);
INSERT INTO tambon VALUES (4, 3, 'ในเมือง', 10, 0);
INSERT INTO tambon VALUES (5, 3, 'ศิลา', 10, 0);
INSERT INTO tambon VALUES (6, 4, 'ชุมแพ', 10, 0);

INSERT INTO topic VALUES (1, '1', 1, 'รายได้จากการเกษตร');
INSERT INTO topic VALUES (2, '1', 2, 'รายได้จากค่าจ้าง');
INSERT INTO topic VALUES (3, '1', 3, 'รายได้อื่น ๆ');
INSERT INTO topic VALUES (4, '2', 1, 'ค่าอาหาร');
INSERT INTO topic VALUES (5, '2', 2, 'ค่าเดินทาง');
INSERT INTO topic VALUES (6, '2', 3, 'ค่าใช้จ่ายอื่น ๆ');
