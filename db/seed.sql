-- First-start rows for the main database (db/setup.sh loads it after schema.sql).
-- Administrator: name admin, password admin123, stored as util.Encrypt.EncryptString(password, 123), as UserBusiness.checkUser compares it.
INSERT INTO SysUser (id, name, trueName, password, sex, types, remark, orderNo, addUser, createDate, state, companyId)
VALUES (1, 'admin', '管理员', '$#@&$#@Z$#@%$#@G$#@Q$#5&$#52$#5*', '', 1, '', 1, 0, NOW(), 0, 0);

INSERT INTO Language (id, name, shortName, engName, shortEngName, remark, orderNo, state) VALUES
(1, '英语', '英', 'English', 'EN', '', 1, 0), (2, '中文', '中', 'Chinese', 'ZH', '', 2, 0),
(3, '日语', '日', 'Japanese', 'JA', '', 3, 0), (4, '韩语', '韩', 'Korean', 'KO', '', 4, 0),
(5, '法语', '法', 'French', 'FR', '', 5, 0), (6, '德语', '德', 'German', 'DE', '', 6, 0),
(7, '俄语', '俄', 'Russian', 'RU', '', 7, 0), (8, '西班牙语', '西', 'Spanish', 'ES', '', 8, 0);

-- Text splitting per language (Id = Language.id): languages written without spaces between words are not "spaced".
INSERT INTO LanguageInfo (Id, IsSpacedLanguage, WordSplitPatten, SentSplitPatten) VALUES
(1, 1, '', ''), (2, 0, '', ''), (3, 0, '', ''), (4, 1, '', ''), (5, 1, '', ''), (6, 1, '', ''), (7, 1, '', ''), (8, 1, '', '');

INSERT INTO Domain (id, name, shortName, engName, shortEngName, remark, orderNo, state) VALUES
(1, '通用', '通用', 'General', 'GEN', '', 1, 0), (2, '计算机', '计算机', 'Computer', 'IT', '', 2, 0),
(3, '法律', '法律', 'Law', 'LAW', '', 3, 0), (4, '经济', '经济', 'Economy', 'ECO', '', 4, 0),
(5, '医学', '医学', 'Medicine', 'MED', '', 5, 0), (6, '机械', '机械', 'Mechanics', 'MEC', '', 6, 0),
(7, '化工', '化工', 'Chemical Engineering', 'CHE', '', 7, 0), (8, '建筑', '建筑', 'Construction', 'CON', '', 8, 0);

INSERT INTO Speech (id, name, shortName, engName, shortEngName, remark, orderNo, state) VALUES
(1, '名词', 'n.', 'noun', 'n.', '', 1, 0), (2, '动词', 'v.', 'verb', 'v.', '', 2, 0),
(3, '形容词', 'adj.', 'adjective', 'adj.', '', 3, 0), (4, '副词', 'adv.', 'adverb', 'adv.', '', 4, 0),
(5, '代词', 'pron.', 'pronoun', 'pron.', '', 5, 0), (6, '介词', 'prep.', 'preposition', 'prep.', '', 6, 0),
(7, '连词', 'conj.', 'conjunction', 'conj.', '', 7, 0), (8, '数词', 'num.', 'numeral', 'num.', '', 8, 0),
(9, '冠词', 'art.', 'article', 'art.', '', 9, 0), (10, '感叹词', 'int.', 'interjection', 'int.', '', 10, 0),
(11, '短语', 'phr.', 'phrase', 'phr.', '', 11, 0);

-- Settings read by WelteTia.Global.LoagConfig, at the defaults of the Global fields they set.
INSERT INTO Setting (`key`, value) VALUES
('MaxTransFileSize', '100'), ('IsUserCanModifySelfInfo', '0'), ('IsNeedRecordLog', '0'),
('IsShowUserGroupManagerOnNavTree', '0'), ('IsManagerCanManageOtherUser', '0'), ('IsManagerCanManageOtherUserGroup', '1'),
('IsManagerCanViewOtherUser', '1'), ('IsShowProjectGroupManagerOnNavTree', '0'), ('IsManagerCanManageOtherProject', '0'),
('IsManagerCanManageOtherProjectGroup', '1'), ('IsManagerCanViewOtherProject', '1');
