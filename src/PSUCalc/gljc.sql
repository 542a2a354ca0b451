-- The parts database: categories and parts in hk_diy, the rail currents (amps) of each part in diy.
-- Top-level rows (ParentID 0) are shown by sort descending; grade is the number of boxes in the
-- row, the last being the quantity. Rows after the sixth are extras with grade 0.
CREATE TABLE hk_diy (diyID INTEGER PRIMARY KEY, diyName TEXT, ParentID INTEGER, sort INTEGER, grade INTEGER, photo TEXT);
CREATE TABLE diy (diyID INTEGER, paramName TEXT, paramValue REAL);

INSERT INTO hk_diy VALUES (1, 'CPU', 0, 100, 3, '');
INSERT INTO hk_diy VALUES (2, '主板', 0, 90, 2, '');
INSERT INTO hk_diy VALUES (3, '内存', 0, 80, 2, '');
INSERT INTO hk_diy VALUES (4, '显卡', 0, 70, 4, '');
INSERT INTO hk_diy VALUES (5, '硬盘', 0, 60, 3, '');
INSERT INTO hk_diy VALUES (6, '光驱', 0, 50, 2, '');
INSERT INTO hk_diy VALUES (7, '风扇', 0, 40, 0, '');
INSERT INTO hk_diy VALUES (8, '声卡', 0, 35, 0, '');
INSERT INTO hk_diy VALUES (9, '刻录机', 0, 30, 0, '');
INSERT INTO hk_diy VALUES (10, '网卡', 0, 25, 0, '');
INSERT INTO hk_diy VALUES (11, 'USB设备', 0, 20, 0, '');
INSERT INTO hk_diy VALUES (12, '水冷', 0, 15, 0, '');

INSERT INTO hk_diy VALUES (101, 'Intel', 1, 2, 0, '');
INSERT INTO hk_diy VALUES (102, 'AMD', 1, 1, 0, '');
INSERT INTO hk_diy VALUES (111, 'i5-12400', 101, 2, 0, '');
INSERT INTO hk_diy VALUES (112, 'i7-12700', 101, 1, 0, '');
INSERT INTO hk_diy VALUES (121, 'Ryzen 5 5600', 102, 2, 0, '');
INSERT INTO hk_diy VALUES (122, 'Ryzen 7 5800X', 102, 1, 0, '');

INSERT INTO hk_diy VALUES (201, 'B660M', 2, 3, 0, '');
INSERT INTO hk_diy VALUES (202, 'Z690', 2, 2, 0, '');
INSERT INTO hk_diy VALUES (203, 'B550M', 2, 1, 0, '');

INSERT INTO hk_diy VALUES (301, 'DDR4 8GB', 3, 3, 0, '');
INSERT INTO hk_diy VALUES (302, 'DDR4 16GB', 3, 2, 0, '');
INSERT INTO hk_diy VALUES (303, 'DDR5 16GB', 3, 1, 0, '');

INSERT INTO hk_diy VALUES (401, 'NVIDIA', 4, 2, 0, '');
INSERT INTO hk_diy VALUES (402, 'AMD', 4, 1, 0, '');
INSERT INTO hk_diy VALUES (411, 'RTX 30', 401, 2, 0, '');
INSERT INTO hk_diy VALUES (412, 'RTX 40', 401, 1, 0, '');
INSERT INTO hk_diy VALUES (421, 'RX 6000', 402, 1, 0, '');
INSERT INTO hk_diy VALUES (431, 'RTX 3060', 411, 2, 0, '');
INSERT INTO hk_diy VALUES (432, 'RTX 3080', 411, 1, 0, '');
INSERT INTO hk_diy VALUES (441, 'RTX 4070', 412, 1, 0, '');
INSERT INTO hk_diy VALUES (451, 'RX 6600', 421, 1, 0, '');

INSERT INTO hk_diy VALUES (501, '机械硬盘', 5, 2, 0, '');
INSERT INTO hk_diy VALUES (502, '固态硬盘', 5, 1, 0, '');
INSERT INTO hk_diy VALUES (511, 'HDD 1TB', 501, 2, 0, '');
INSERT INTO hk_diy VALUES (512, 'HDD 2TB', 501, 1, 0, '');
INSERT INTO hk_diy VALUES (521, 'SATA SSD', 502, 2, 0, '');
INSERT INTO hk_diy VALUES (522, 'NVMe SSD', 502, 1, 0, '');

INSERT INTO hk_diy VALUES (601, 'DVD光驱', 6, 2, 0, '');
INSERT INTO hk_diy VALUES (602, 'DVD刻录光驱', 6, 1, 0, '');

INSERT INTO diy VALUES (111, '+12V2', 5.4);
INSERT INTO diy VALUES (112, '+12V2', 10.4);
INSERT INTO diy VALUES (121, '+12V2', 5.4);
INSERT INTO diy VALUES (122, '+12V2', 8.8);
INSERT INTO diy VALUES (201, '+12V1', 1.5);
INSERT INTO diy VALUES (201, '+5V', 2);
INSERT INTO diy VALUES (201, '+3.3V', 3);
INSERT INTO diy VALUES (202, '+12V1', 2.5);
INSERT INTO diy VALUES (202, '+5V', 2);
INSERT INTO diy VALUES (202, '+3.3V', 4);
INSERT INTO diy VALUES (203, '+12V1', 1.5);
INSERT INTO diy VALUES (203, '+5V', 2);
INSERT INTO diy VALUES (203, '+3.3V', 3);
INSERT INTO diy VALUES (301, '+3.3V', 1.5);
INSERT INTO diy VALUES (302, '+3.3V', 2);
INSERT INTO diy VALUES (303, '+5V', 1);
INSERT INTO diy VALUES (431, '+12V1', 14);
INSERT INTO diy VALUES (431, '+3.3V', 1);
INSERT INTO diy VALUES (432, '+12V1', 26.7);
INSERT INTO diy VALUES (432, '+3.3V', 1);
INSERT INTO diy VALUES (441, '+12V1', 16.7);
INSERT INTO diy VALUES (451, '+12V1', 11);
INSERT INTO diy VALUES (511, '+12V1', 0.5);
INSERT INTO diy VALUES (511, '+5V', 0.6);
INSERT INTO diy VALUES (512, '+12V1', 0.6);
INSERT INTO diy VALUES (512, '+5V', 0.8);
INSERT INTO diy VALUES (521, '+5V', 1);
INSERT INTO diy VALUES (522, '+3.3V', 2);
INSERT INTO diy VALUES (601, '+12V1', 1.5);
INSERT INTO diy VALUES (601, '+5V', 1);
INSERT INTO diy VALUES (602, '+12V1', 2);
INSERT INTO diy VALUES (602, '+5V', 1.2);
INSERT INTO diy VALUES (7, '+12V1', 0.5);
INSERT INTO diy VALUES (8, '+12V1', 0.5);
INSERT INTO diy VALUES (8, '+5V', 1);
INSERT INTO diy VALUES (8, '-12V', 0.3);
INSERT INTO diy VALUES (9, '+12V1', 2);
INSERT INTO diy VALUES (9, '+5V', 1.5);
INSERT INTO diy VALUES (10, '+3.3V', 1);
INSERT INTO diy VALUES (11, '+5V', 2);
INSERT INTO diy VALUES (12, '+12V1', 1.5);
