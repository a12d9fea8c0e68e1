-- Stand-in for the media-center program's video database MyVideos116 (that program is not on
-- this machine). Holds only the tables and views the viewer reads (movie_view, tvshow_view,
-- episode_view, streamdetails) and writes (movie, files). The views are plain joins, so an
-- update of movie or files shows on reload. Valid for SQLite and MariaDB:
--   sqlite3 MyVideos116.db < MyVideos116.sql      mysql MyVideos116 < MyVideos116.sql

CREATE TABLE files (idFile INTEGER PRIMARY KEY, strPath TEXT, strFileName TEXT, playCount INTEGER, dateAdded TEXT);
CREATE TABLE movie (idMovie INTEGER PRIMARY KEY, idFile INTEGER, c00 TEXT, c01 TEXT, c07 TEXT, c08 TEXT, c12 TEXT, c14 TEXT, c18 TEXT, c19 TEXT, c20 TEXT, c21 TEXT);
CREATE TABLE streamdetails (idFile INTEGER, iStreamType INTEGER, strVideoCodec TEXT, iVideoWidth INTEGER, iVideoHeight INTEGER, strAudioCodec TEXT, iAudioChannels INTEGER, strStereoMode TEXT);
CREATE TABLE tvshow (idShow INTEGER PRIMARY KEY, c00 TEXT, c01 TEXT, c04 TEXT, c05 TEXT, c06 TEXT, c08 TEXT, c11 TEXT, c13 TEXT, c14 TEXT, strPath TEXT, dateAdded TEXT);
CREATE TABLE episode (idEpisode INTEGER PRIMARY KEY, idFile INTEGER, idShow INTEGER, c00 TEXT, c01 TEXT, c05 TEXT, c06 TEXT, c12 TEXT, c13 TEXT);

CREATE VIEW movie_view AS SELECT m.idMovie, m.idFile, m.c00, m.c01, m.c07, m.c08, m.c12, m.c14, m.c18, m.c19, m.c20, m.c21,
  f.strPath, f.strFileName, f.playCount, f.dateAdded FROM movie m JOIN files f ON f.idFile = m.idFile;
CREATE VIEW tvshow_view AS SELECT t.idShow, t.c00, t.c01, t.c04, t.c05, t.c06, t.c08, t.c11, t.c13, t.c14, t.strPath, t.dateAdded,
  (SELECT COUNT(*) FROM episode e WHERE e.idShow = t.idShow) AS totalCount,
  (SELECT COUNT(DISTINCT e.c12) FROM episode e WHERE e.idShow = t.idShow) AS totalSeasons FROM tvshow t;
CREATE VIEW episode_view AS SELECT e.idEpisode, e.idFile, e.idShow, e.c00, e.c01, e.c05, e.c06, e.c12, e.c13,
  f.strPath, f.strFileName, f.playCount, f.dateAdded FROM episode e JOIN files f ON f.idFile = e.idFile;

INSERT INTO files (idFile, strPath, strFileName, playCount, dateAdded) VALUES
(1, 'smb://server/filme/Der Marsianer/', 'Der.Marsianer.2015.1080p.mkv', 1, '2016-02-20 20:15:00'),
(2, 'smb://server/filme/Inception/', 'Inception.2010.720p.mp4', 3, '2014-05-03 18:30:00'),
(3, '/media/filme/Avatar/', 'Avatar.3D.SBS.mkv', NULL, '2017-11-11 11:11:00'),
(4, 'smb://server/filme/Das Leben der Anderen/', 'Das.Leben.der.Anderen.avi', 2, '2012-08-01 09:00:00'),
(5, 'smb://server/serien/Dark/Staffel 1/', 'Dark.S01E01.mkv', 1, '2018-01-05 21:00:00'),
(6, 'smb://server/serien/Dark/Staffel 1/', 'Dark.S01E02.mkv', 1, '2018-01-05 21:00:00'),
(7, 'smb://server/serien/Dark/Staffel 1/', 'Dark.S01E03.mkv', NULL, '2018-01-05 21:00:00'),
(8, 'smb://server/serien/Dark/Staffel 2/', 'Dark.S02E01.mkv', NULL, '2019-07-01 20:00:00'),
(9, 'smb://server/serien/Dark/Staffel 2/', 'Dark.S02E02.mkv', NULL, '2019-07-01 20:00:00'),
(10, 'smb://server/serien/Babylon Berlin/Staffel 1/', 'Babylon.Berlin.S01E01.mkv', 1, '2018-03-10 19:45:00'),
(11, 'smb://server/serien/Babylon Berlin/Staffel 1/', 'Babylon.Berlin.S01E02.mkv', NULL, '2018-03-10 19:45:00');

INSERT INTO movie (idMovie, idFile, c00, c01, c07, c08, c12, c14, c18, c19, c20, c21) VALUES
(1, 1, 'Der Marsianer', 'Ein Astronaut bleibt nach einem Sturm allein auf dem Mars zurück und muss mit wenigen Vorräten überleben, bis Hilfe kommt.', '2015',
 '<thumb aspect="poster" preview="http://image.example/poster1.jpg">http://image.example/original/poster1.jpg</thumb>', 'FSK 12', 'Science-Fiction / Drama', '20th Century Fox',
 'plugin://plugin.video.youtube/?action=play_video&videoid=mars2015tr1', '<fanart><thumb preview="http://image.example/fanart1.jpg">http://image.example/original/fanart1.jpg</thumb></fanart>', 'USA'),
(2, 2, 'Inception', 'Ein Dieb stiehlt Geheimnisse aus den Träumen anderer und soll nun zum ersten Mal eine Idee einpflanzen.', '2010',
 '<thumb aspect="poster" preview="http://image.example/poster2.jpg">http://image.example/original/poster2.jpg</thumb>', 'FSK 12', 'Action / Science-Fiction / Thriller', 'Warner Bros.',
 'plugin://plugin.video.youtube/?action=play_video&videoid=incep2010t1', '<fanart><thumb preview="http://image.example/fanart2.jpg">http://image.example/original/fanart2.jpg</thumb></fanart>', 'USA / Großbritannien'),
(3, 3, 'Avatar', 'Ein querschnittsgelähmter Soldat lernt auf dem Mond Pandora das Volk der Na''vi kennen und gerät zwischen die Fronten.', '2009',
 '<thumb aspect="poster" preview="http://image.example/poster3.jpg">http://image.example/original/poster3.jpg</thumb>', 'FSK 12', 'Action / Abenteuer / Fantasy', 'Lightstorm Entertainment',
 'plugin://plugin.video.youtube/?action=play_video&videoid=avatar09tr1', '<fanart><thumb preview="http://image.example/fanart3.jpg">http://image.example/original/fanart3.jpg</thumb></fanart>', 'USA'),
(4, 4, 'Das Leben der Anderen', 'Ein Stasi-Hauptmann überwacht 1984 in Ost-Berlin einen Schriftsteller und beginnt, mit ihm zu fühlen.', '2006',
 '', 'FSK 12', 'Drama / Thriller', 'Wiedemann & Berg', '', '', 'Deutschland');

INSERT INTO streamdetails (idFile, iStreamType, strVideoCodec, iVideoWidth, iVideoHeight, strAudioCodec, iAudioChannels, strStereoMode) VALUES
(1, 0, 'h264', 1920, 800, NULL, NULL, ''),
(1, 1, NULL, NULL, NULL, 'dts', 6, NULL),
(2, 0, 'h264', 1280, 720, NULL, NULL, ''),
(2, 1, NULL, NULL, NULL, 'aac', 2, NULL),
(3, 0, 'h264', 1920, 1080, NULL, NULL, ''),
(3, 1, NULL, NULL, NULL, 'dtshd_ma', 8, NULL),
(4, 0, 'xvid', 720, 304, NULL, NULL, ''),
(4, 1, NULL, NULL, NULL, 'ac3', 2, NULL);

INSERT INTO tvshow (idShow, c00, c01, c04, c05, c06, c08, c11, c13, c14, strPath, dateAdded) VALUES
(1, 'Dark', 'In einer Kleinstadt verschwinden Kinder, und vier Familien stoßen auf ein Geheimnis, das drei Generationen umspannt.', '8.7', '2017-12-01',
 '<thumb aspect="banner">http://banner.example/dark.jpg</thumb><thumb aspect="poster" type="season" season="-1">http://image.example/dark_all.jpg</thumb><thumb aspect="poster" type="season" season="1">http://image.example/dark_s1.jpg</thumb><thumb aspect="poster" type="season" season="2">http://image.example/dark_s2.jpg</thumb>',
 'Drama / Mystery', '<fanart url="http://thetvdb.com/banners/"><thumb dim="1280x720" colors="" preview="_cache/fanart/original/dark-1.jpg">fanart/original/dark-1.jpg</thumb></fanart>',
 'FSK 16', 'Netflix', 'smb://server/serien/Dark/', '2018-01-05 21:00:00'),
(2, 'Babylon Berlin', 'Berlin 1929: Ein Kommissar aus Köln ermittelt im Milieu der Weimarer Republik.', '8.4', '2017-10-13',
 '<thumb aspect="banner">http://banner.example/babylon.jpg</thumb><thumb aspect="poster" type="season" season="-1">http://image.example/babylon_all.jpg</thumb><thumb aspect="poster" type="season" season="1">http://image.example/babylon_s1.jpg</thumb>',
 'Krimi / Drama', '<fanart url="http://thetvdb.com/banners/"><thumb dim="1280x720" colors="" preview="_cache/fanart/original/babylon-1.jpg">fanart/original/babylon-1.jpg</thumb></fanart>',
 'FSK 16', 'Sky 1', 'smb://server/serien/Babylon Berlin/', '2018-03-10 19:45:00');

INSERT INTO episode (idEpisode, idFile, idShow, c00, c01, c05, c06, c12, c13) VALUES
(1, 5, 1, 'Geheimnisse', 'Ein Junge verschwindet im Wald bei der Höhle.', '2017-12-01', '<thumb>http://image.example/dark_s01e01.jpg</thumb>', '1', '1'),
(2, 6, 1, 'Lügen', 'Die Suche nach den vermissten Kindern führt zum Kraftwerk.', '2017-12-01', '<thumb>http://image.example/dark_s01e02.jpg</thumb>', '1', '2'),
(3, 7, 1, 'Vergangenheit und Gegenwart', 'Ein Gang durch die Höhle endet im Jahr 1986.', '2017-12-01', '<thumb>http://image.example/dark_s01e03.jpg</thumb>', '1', '3'),
(4, 8, 1, 'Anfänge und Enden', 'Ein halbes Jahr später sucht die Stadt noch immer nach Antworten.', '2019-06-21', '<thumb>http://image.example/dark_s02e01.jpg</thumb>', '2', '1'),
(5, 9, 1, 'Dunkle Materie', 'Eine Reise zwischen den Zeiten beginnt.', '2019-06-21', '<thumb>http://image.example/dark_s02e02.jpg</thumb>', '2', '2'),
(6, 10, 2, 'Folge 1', 'Kommissar Rath kommt aus Köln nach Berlin.', '2017-10-13', '<thumb>http://image.example/babylon_s01e01.jpg</thumb>', '1', '1'),
(7, 11, 2, 'Folge 2', 'Eine Razzia im Moka Efti bringt Rath auf eine Spur.', '2017-10-13', '<thumb>http://image.example/babylon_s01e02.jpg</thumb>', '1', '2');
