-- 請求ポータルのテーブル (SQLite)。DB ファイルが無い時にフレームワークが master.sql と共に実行する。

-- コードマスタ (区分, コード, 名称, 項目1〜10)
create table m_code (
    kind text not null,
    code text not null,
    name text,
    koumoku1 text, koumoku2 text, koumoku3 text, koumoku4 text, koumoku5 text,
    koumoku6 text, koumoku7 text, koumoku8 text, koumoku9 text, koumoku10 text,
    primary key (kind, code)
);

-- メッセージマスタ (種別 I:情報 W:警告 E:エラー Q:問い合わせ, 本文の {0} は引数)
create table m_message (
    id text primary key,
    kind text not null,
    text text not null
);

-- タイトルマスタ (画面・項目・列の見出しと列幅)
create table m_title (
    id text primary key,
    title text not null,
    width integer
);

-- 得意先マスタ
create table m_tokui (
    tok_cd text primary key,
    tok_nm text,
    tok_kana text,
    shime_dd integer,       -- 締日 (99 は月末)
    kaisyu_mm integer,      -- 入金予定: 締めた月の何か月後
    kaisyu_dd integer,      -- 入金予定日 (99 は月末)
    tori_kbn text,          -- 取引区分 (1 は掛売)
    eig_cd text,            -- 営業所 (コード区分 79)
    cat_cd text,            -- 分類 (コード区分 35)
    email text,
    fax_no text
);

-- 売上
create table t_uriage (
    uri_no integer primary key,
    tok_cd text not null,
    uri_ymd text not null,  -- yyyyMMdd
    kingaku integer not null,
    tax integer not null
);

-- 入金
create table t_nyukin (
    nyu_no integer primary key,
    tok_cd text not null,
    nyu_ymd text not null,  -- yyyyMMdd
    kingaku integer not null
);

-- 請求 (得意先と締日付ごと)
create table t_seikyu (
    seikyu_no integer primary key,
    tok_cd text not null,
    seikyu_ymd text not null,   -- 締日付 yyyyMMdd
    shime_dd integer,
    zen_seikyu_zan integer,     -- 前回請求残高
    nyukin_gaku integer,        -- 前回から今回の締日までの入金
    kurikoshi_gaku integer,     -- 繰越額 = 前回請求残高 - 入金
    uri_gaku integer,
    tax_gaku integer,
    seikyu_zan integer,         -- 請求残高 = 繰越額 + 売上 + 消費税
    nyukin_yotei_ymd text,
    kakutei_flg text not null default '0',
    print_ymd text,
    unique (tok_cd, seikyu_ymd)
);

-- 締処理の対象得意先 (セッションごと)
create table w_seikyu (
    s_id text not null,
    tok_cd text not null,
    seikyu_ymd text
);

-- 請求書の出力対象 (セッションごと)
create table w_print (
    s_id text not null,
    tok_cd text,
    seikyu_ymd text
);

-- 保存した請求書 (PDF)
create table t_seikyu_image (
    tok_cd text not null,
    seikyu_ymd text not null,
    file_name text,
    file_image blob,
    primary key (tok_cd, seikyu_ymd)
);

-- 送信用の添付ファイル (セッションごと)
create table t_atch (
    s_id text not null,
    file_name text,
    docs blob
);

-- FAX 送信待ち
create table t_fax (
    fax_id integer primary key,
    tok_cd text,
    fax_no text,
    file_name text,
    docs blob,
    entry_ymd text
);
