-- 請求ポータルが読むマスタの行 (業務データは含まない)。

-- 運用スイッチ (区分 99): 名称が 1 でオン。既定はすべてオフ。
insert into m_code (kind, code, name) values
    ('99', 'sei-kakute', ''),   -- 請求確定モード (項目2 = 1 で確定時に請求書をメール)
    ('99', 'sei-svimg', ''),    -- 請求書を得意先ごとに出力して保存
    ('99', 'mtok-eig', ''),     -- 営業所で絞り込む (ログインの営業所)
    ('99', 'tric-v0700', ''),   -- 取引条件の列
    ('99', 'sei-no', ''),       -- 請求Noの列
    ('99', 'nnyt-v0700', ''),   -- 入金予定日の列を隠す
    ('99', 'kuri-v0700', ''),   -- 繰越額の列
    ('99', 'sort-v0700', ''),   -- 請求書の並び順
    ('99', 'exp-v0700', ''),    -- EXCEL出力 (名称があれば表示)
    ('99', 'cond-v0700', ''),   -- 得意先範囲と分類の条件
    ('99', 'izer-v0700', '');   -- 起動時に請求額0を含める

-- 請求書の帳票種別 (区分 15): 項目1 = Scripts/Report.xml のスクリプト、項目10 = fax は FAX 送信
insert into m_code (kind, code, name, koumoku1, koumoku10) values
    ('15', '1', '請求書', 'seikyusyo', null),
    ('15', '2', '請求書 (FAX)', 'seikyusyo', 'fax');

-- 管理帳票 (区分 BA): 項目1 = Scripts/Report.xml のスクリプト
insert into m_code (kind, code, name, koumoku1) values
    ('BA', '1', '請求一覧', 'kanriSeikyu');

-- メール (区分 90): smtp = サーバ (項目1 ポート)、eml.seikyu = 送信者名 (項目1 送信元, 項目2 件名, 項目3 本文)、
-- eml.debug = 1 で全て項目1 のアドレスへ送る
insert into m_code (kind, code, name, koumoku1, koumoku2, koumoku3) values
    ('90', 'smtp', '127.0.0.1', '25', null, null),
    ('90', 'eml.seikyu', '請求担当', 'seikyu@localhost', '請求書のご送付', '添付の請求書をご確認ください。'),
    ('90', 'eml.debug', '', '', null, null);

-- メッセージ
insert into m_message (id, kind, text) values
    ('HMSVCOMN_01', 'I', 'FAXの送信を受け付けました。'),
    ('HMSVCOMN_03', 'W', '入力内容に誤りがあります。'),
    ('HMSVCOMN_05', 'I', '該当するデータがありません。'),
    ('HMSVCOMN_07', 'W', '締処理する得意先が選択されていません。'),
    ('HMSVCOMN_11', 'Q', '帳票を出力します。よろしいですか？'),
    ('HMSVCOMN_12', 'I', '処理が完了しました。'),
    ('HMSVCOMN_30', 'Q', 'FAXを送信します。よろしいですか？'),
    ('HMSVCOMN_98', 'E', '帳票を作成できませんでした。{0}
{1}'),
    ('HMSVCOMN_99', 'E', '処理中にエラーが発生しました。
{0}'),
    ('WAR_0007', 'W', '対象データが選択されていません。'),
    ('BASV0700_01', 'Q', '選択した請求を解除します。よろしいですか？'),
    ('BASV0700_02', 'W', '取引区分が掛売の得意先ではありません。'),
    ('BASV0710_01', 'Q', '締処理を行います。よろしいですか？'),
    ('BASV0710_02', 'Q', '選択した請求を確定します。よろしいですか？');

-- 見出しと列幅
insert into m_title (id, title, width) values
    ('BASV0700', '請求ポータル', null),
    ('BASV8020', '得意先検索', null),
    ('BASV1020', '得意先情報', null),
    ('tokui', '得意先', null),
    ('checkbox', '選択', 40),
    ('seikyu_ymd', '締日付', 90),
    ('shime_dd', '締日', 20),
    ('tok_cd', '得意先', 80),
    ('tok_nm', '得意先名', 460),
    ('tok_kana', '得意先カナ', 160),
    ('tori_cond', '取引条件', 100),
    ('seikyu_no', '請求No', 60),
    ('nyukin_yotei_ymd', '入金予定日', 90),
    ('zen_seikyu_zan', '前回請求額', 100),
    ('nyukin_gaku', '入金額', 100),
    ('kurikoshi_gaku', '繰越額', 100),
    ('uri_gaku', '売上額', 100),
    ('tax_gaku', '消費税', 80),
    ('seikyu_zan', '請求残高', 120),
    ('kakutei_flg', '確定', 50),
    ('print_ymd', '発行日', 90);
