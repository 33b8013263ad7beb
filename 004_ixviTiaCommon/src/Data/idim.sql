-- Norm tables of the program database idim.sqlite (make it with: sqlite3 idim.sqlite < idim.sql).
-- Values: IEC 60364-5-52 / DIN VDE 0298-4 (rated currents at 30 °C in air, 20 °C in ground;
-- grouping, temperature and soil factors), DIN VDE 0276-603 (cables in ground).
create table f1_haeufung (f1_id  integer primary key autoincrement, verlegeart INTEGER, verlegeartDetail INTEGER, stromkreisanzahl INTEGER, mantelmaterial TEXT, anzahl_kabelwannen INTEGER, faktor REAL);
create table f4_umgebungstemperaturen (f4_id  integer primary key autoincrement, verlegtin TEXT, mantelmaterial TEXT, umgebungstemperatur INTEGER, faktor REAL);
create table f5_erdbodenwaermewiderstaende (f5_id  integer primary key autoincrement, verlegeart TEXT, verlegung TEXT, anzahl_stromkreise INTEGER, faktor REAL);
create table f6_kabelverlegung_in_erde (f6_id  integer primary key autoincrement, verlegeart TEXT, verlegung TEXT, anzahl_stromkreise INTEGER, faktor REAL);
create table f7_gleichzeitigkeitsfaktoren (f7_id  integer primary key autoincrement, anzahl_weh INTEGER, art_der_anlage TEXT, gleichzeitigkeitsfaktor REAL);
create table ir_belastungsstrom (ir_belastungsstrom_id  integer primary key autoincrement, spannung INTEGER, material_leiter TEXT, verlegeart TEXT, material_isolierung TEXT, belastungsstrom REAL, durchmesser REAL);
create table verlegeart_text (verlegeart_text_id  integer primary key autoincrement, verlegeart INTEGER, verlegeart_detail INTEGER, verlegeart_text TEXT);

-- f1: grouping factors. verlegeart/verlegeartDetail 0/0: bundled (any laying);
-- 5/4: single layer on a wall or floor, touching; 7/8: perforated trays, touching, per tray count.
insert into f1_haeufung (verlegeart, verlegeartDetail, stromkreisanzahl, mantelmaterial, anzahl_kabelwannen, faktor) values
 (0, 0, 1, 'PVC', 0, 1.00), (0, 0, 2, 'PVC', 0, 0.80), (0, 0, 3, 'PVC', 0, 0.70), (0, 0, 4, 'PVC', 0, 0.65),
 (0, 0, 5, 'PVC', 0, 0.60), (0, 0, 6, 'PVC', 0, 0.57), (0, 0, 7, 'PVC', 0, 0.54), (0, 0, 8, 'PVC', 0, 0.52),
 (0, 0, 9, 'PVC', 0, 0.50), (0, 0, 12, 'PVC', 0, 0.45), (0, 0, 16, 'PVC', 0, 0.41), (0, 0, 20, 'PVC', 0, 0.38),
 (5, 4, 1, 'PVC', 0, 1.00), (5, 4, 2, 'PVC', 0, 0.85), (5, 4, 3, 'PVC', 0, 0.79), (5, 4, 4, 'PVC', 0, 0.75),
 (5, 4, 6, 'PVC', 0, 0.72), (5, 4, 9, 'PVC', 0, 0.70),
 (7, 8, 1, 'PVC', 1, 1.00), (7, 8, 2, 'PVC', 1, 0.88), (7, 8, 3, 'PVC', 1, 0.82), (7, 8, 4, 'PVC', 1, 0.79),
 (7, 8, 6, 'PVC', 1, 0.76), (7, 8, 9, 'PVC', 1, 0.73),
 (7, 8, 1, 'PVC', 2, 1.00), (7, 8, 2, 'PVC', 2, 0.87), (7, 8, 3, 'PVC', 2, 0.80), (7, 8, 4, 'PVC', 2, 0.77),
 (7, 8, 6, 'PVC', 2, 0.73), (7, 8, 9, 'PVC', 2, 0.68);

-- f4: ambient temperature factors, in air (reference 30 °C) and in ground (reference 20 °C).
insert into f4_umgebungstemperaturen (verlegtin, mantelmaterial, umgebungstemperatur, faktor) values
 ('Luft', 'PVC', 10, 1.22), ('Luft', 'PVC', 15, 1.17), ('Luft', 'PVC', 20, 1.12), ('Luft', 'PVC', 25, 1.06),
 ('Luft', 'PVC', 30, 1.00), ('Luft', 'PVC', 35, 0.94), ('Luft', 'PVC', 40, 0.87), ('Luft', 'PVC', 45, 0.79),
 ('Luft', 'PVC', 50, 0.71), ('Luft', 'PVC', 55, 0.61), ('Luft', 'PVC', 60, 0.50),
 ('Luft', 'VPE', 10, 1.15), ('Luft', 'VPE', 15, 1.12), ('Luft', 'VPE', 20, 1.08), ('Luft', 'VPE', 25, 1.04),
 ('Luft', 'VPE', 30, 1.00), ('Luft', 'VPE', 35, 0.96), ('Luft', 'VPE', 40, 0.91), ('Luft', 'VPE', 45, 0.87),
 ('Luft', 'VPE', 50, 0.82), ('Luft', 'VPE', 55, 0.76), ('Luft', 'VPE', 60, 0.71),
 ('Erde', 'PVC', 10, 1.10), ('Erde', 'PVC', 15, 1.05), ('Erde', 'PVC', 20, 1.00), ('Erde', 'PVC', 25, 0.95),
 ('Erde', 'PVC', 30, 0.89), ('Erde', 'VPE', 10, 1.07), ('Erde', 'VPE', 15, 1.04), ('Erde', 'VPE', 20, 1.00),
 ('Erde', 'VPE', 25, 0.96), ('Erde', 'VPE', 30, 0.93);

-- f5: soil thermal resistivity (K·m/W) factors, one circuit, directly in ground or in a duct.
insert into f5_erdbodenwaermewiderstaende (verlegeart, verlegung, anzahl_stromkreise, faktor) values
 ('Erde', '1,0', 1, 1.50), ('Erde', '1,5', 1, 1.28), ('Erde', '2,0', 1, 1.12), ('Erde', '2,5', 1, 1.00),
 ('Rohr', '1,0', 1, 1.18), ('Rohr', '1,5', 1, 1.10), ('Rohr', '2,0', 1, 1.05), ('Rohr', '2,5', 1, 1.00);

-- f6: grouping factors of cables directly in ground, by clearance between the circuits.
insert into f6_kabelverlegung_in_erde (verlegeart, verlegung, anzahl_stromkreise, faktor) values
 ('Erde', 'beruehrend', 2, 0.75), ('Erde', 'beruehrend', 3, 0.65), ('Erde', 'beruehrend', 4, 0.60),
 ('Erde', '0,25 m', 2, 0.90), ('Erde', '0,25 m', 3, 0.80), ('Erde', '0,25 m', 4, 0.75);

-- f7: simultaneity factors by kind of installation.
insert into f7_gleichzeitigkeitsfaktoren (anzahl_weh, art_der_anlage, gleichzeitigkeitsfaktor) values
 (1, 'Wohnung', 1.00), (10, 'Wohngebaeude', 0.40), (0, 'Buerogebaeude', 0.70), (0, 'Hotel', 0.60),
 (0, 'Krankenhaus', 0.80);

-- ir: rated currents (A) by cross-section (durchmesser, mm²): 230 V two loaded cores,
-- 400 V three loaded cores. Entered from the largest down.
insert into ir_belastungsstrom (spannung, material_leiter, verlegeart, material_isolierung, belastungsstrom, durchmesser) values
 (400, 'Cu', 'C', 'PVC', 144, 50), (400, 'Cu', 'C', 'PVC', 119, 35), (400, 'Cu', 'C', 'PVC', 96, 25),
 (400, 'Cu', 'C', 'PVC', 76, 16), (400, 'Cu', 'C', 'PVC', 57, 10), (400, 'Cu', 'C', 'PVC', 41, 6),
 (400, 'Cu', 'C', 'PVC', 32, 4), (400, 'Cu', 'C', 'PVC', 24, 2.5), (400, 'Cu', 'C', 'PVC', 17.5, 1.5),
 (400, 'Cu', 'B1', 'PVC', 68, 16), (400, 'Cu', 'B1', 'PVC', 50, 10), (400, 'Cu', 'B1', 'PVC', 36, 6),
 (400, 'Cu', 'B1', 'PVC', 28, 4), (400, 'Cu', 'B1', 'PVC', 21, 2.5), (400, 'Cu', 'B1', 'PVC', 15.5, 1.5),
 (230, 'Cu', 'C', 'PVC', 85, 16), (230, 'Cu', 'C', 'PVC', 63, 10), (230, 'Cu', 'C', 'PVC', 46, 6),
 (230, 'Cu', 'C', 'PVC', 36, 4), (230, 'Cu', 'C', 'PVC', 27, 2.5), (230, 'Cu', 'C', 'PVC', 19.5, 1.5),
 (400, 'Al', 'C', 'PVC', 93, 35), (400, 'Al', 'C', 'PVC', 73, 25), (400, 'Al', 'C', 'PVC', 59, 16);

-- laying-method texts: verlegeart 1..8 = A1, A2, B1, B2, C, D, E, F; detail = arrangement.
insert into verlegeart_text (verlegeart, verlegeart_detail, verlegeart_text) values
 (1, 0, 'A1: Aderleitungen im Elektroinstallationsrohr in einer wärmegedämmten Wand'),
 (2, 0, 'A2: Mehradrige Leitung im Elektroinstallationsrohr in einer wärmegedämmten Wand'),
 (3, 0, 'B1: Aderleitungen im Elektroinstallationsrohr auf einer Wand'),
 (4, 0, 'B2: Mehradrige Leitung im Elektroinstallationsrohr auf einer Wand'),
 (5, 0, 'C: Ein- oder mehradrige Leitung direkt auf einer Wand'),
 (5, 4, 'C: einlagig auf dem Boden, mit Berührung'),
 (6, 0, 'D: Mehradriges Kabel in Erde'),
 (7, 0, 'E: Mehradrige Leitung frei in Luft'),
 (7, 8, 'E: auf gelochten Kabelwannen, mit Berührung'),
 (8, 0, 'F: Einadrige Leitungen frei in Luft, sich berührend');
