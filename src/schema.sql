CREATE TABLE keyinput (
  keyid INTEGER PRIMARY KEY AUTOINCREMENT,
  keywd TEXT,
  keycontent TEXT,
  keytype INTEGER
);
CREATE TABLE keyconfig (
  keyid INTEGER PRIMARY KEY AUTOINCREMENT,
  keyitem TEXT,
  keyvalue TEXT
);
INSERT INTO keyconfig (keyitem, keyvalue) VALUES ('发送内容', 'F2'), ('发送文件', 'F3'), ('word回车', '0'), ('txt回车', '0');
