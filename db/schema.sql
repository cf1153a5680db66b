-- 高校野球データベースのスキーマ (SQLite)
-- MakeSql / MakeGrid / SiaiForm / MitiForm が読む表とビュー

-- 地区 (都道府県。夏の選手権で分割される地区は seq_no 1, 2)
create table tiku (tiku_no integer, seq_no integer, tiku_nm text, primary key (tiku_no, seq_no));
-- 地方大会の支部・ブロック
create table ltiku (tiku_no integer primary key, tiku_nm text);
-- 地区と支部をまとめた名称
create view tiku_v as
  select tiku_no, seq_no, tiku_nm from tiku
  union all
  select tiku_no, 0, tiku_nm from ltiku;

create table kind (kind integer primary key, kind_nm text);
create table kaisen (kaisen text primary key, kaisen_nm text);

create table school (
  sno integer primary key, sname text, sname_kana text, tiku_no integer, rank integer default 0,
  kind integer, ippo_flag integer default 0, item integer default 0, rireki text, entrant text,
  senbatsu_flag integer default 0, senshuken_flag integer default 0, jingu_flag integer default 0,
  aki_flag integer default 0, haru_flag integer default 0, kokutai_flag integer default 0,
  aki_ys_flag integer default 0, haru_ys_flag integer default 0);
create table school_data (sno integer, season integer, kbn text, cnt integer);
create table hoketsu (sno integer, taikai text);
create table ippo (sno integer, koumei text, tiku_no integer, cnt integer, hoketsu integer, rireki text, bikou text);

-- 参加校 (選抜・選手権 / 神宮 / 国体)
create table sankakou_dtl (season integer, taikai_no integer, nen integer, tiku_no integer, seq_no integer, koumei text, sno integer);
create table sankakou_dtl_m (season integer, taikai_no integer, nen integer, tiku_no integer, seq_no integer, koumei text, sno integer);
create table sankakou_dtl_k (season integer, taikai_no integer, nen integer, tiku_no integer, seq_no integer, koumei text, sno integer);
-- 参加校 (春季・秋季地区大会 / 地方大会 / 都道府県大会)
create table sankakou_dtl_sa (season integer, nen integer, tiku_no integer, seq_no integer, koumei text, sno integer);
create table sankakou_dtl_y (season integer, taikai_no integer, tiku_no integer, seq_no integer, tiku_seq_no integer, koumei text, sno integer);
create table sankakou_dtl_sa_ys (season integer, nen integer, tiku_no integer, seq_no integer, koumei text, sno integer);

-- 試合 (選抜・選手権 / 神宮 / 国体)
create table siai_t (
  season integer, taikai_no integer, nen integer, game_no integer, kaisen text, kaisen_nm text,
  wkoumei text, lkoumei text, wsno integer, lsno integer, tokuten integer, sitten integer, bikou text,
  win_no integer, wseq_no integer, lose_no integer, lseq_no integer, keitai integer, gyflg integer,
  top_no integer, tseq_no integer, bottom_no integer, bseq_no integer,
  top_in text, top_t integer, bottom_in text, bottom_t integer, top_in_s text, bottom_in_s text);
create table siai_m_t as select * from siai_t where 0;
create table siai_k_t as select * from siai_t where 0;
create view siai as select * from siai_t;
create view siai_m as select * from siai_m_t;
create view siai_k as select * from siai_k_t;

-- 試合 (春季・秋季地区大会。tikuwari_no は地区割)
create table siai_sa_t (
  season integer, tikuwari_no integer, nen integer, game_no integer, kaisen text, kaisen_nm text,
  wkoumei text, lkoumei text, wsno integer, lsno integer, tokuten integer, sitten integer, bikou text,
  win_no integer, wseq_no integer, lose_no integer, lseq_no integer, keitai integer, gyflg integer,
  top_no integer, tseq_no integer, bottom_no integer, bseq_no integer,
  top_in text, top_t integer, bottom_in text, bottom_t integer, top_in_s text, bottom_in_s text);
create view siai_sa as select * from siai_sa_t;
-- 試合 (春季・秋季都道府県大会。tiku_no は都道府県)
create table yosen_sa_t as select *, 0 as tiku_no from siai_sa_t where 0;

-- 全試合 (学校ごとの全大会)
create table siai_all (
  nen integer, tuki integer, season integer, season_nm text, taikai_no integer, tikuwari_no integer,
  tw_seq_no integer, tiku_no integer, game_no integer, kaisen text, kaisen_nm text, kai integer,
  wkoumei text, lkoumei text, wsno integer, lsno integer, tokuten integer, sitten integer, bikou text,
  top_in text, local_nm text);

-- 地方大会の決勝のイニングスコア
create table lfinal (
  taikai_no integer, tiku_no integer, seq_no integer, game_no integer,
  top_nm text, top_in text, top_t integer, bottom_nm text, bottom_in text, bottom_t integer, bikou text);

-- 地方大会 (夏の都道府県予選)。都道府県ごとに yosenNN_t (NN は tiku_no の2桁)
create table yosen13_t (
  taikai_no integer, tikuwari_no integer, tw_seq_no integer, tiku_no integer, seq_no integer,
  game_no integer, kaisen text, kai integer, wkoumei text, lkoumei text, wsno integer, lsno integer,
  tokuten integer, sitten integer, bikou text, rflag integer, keitai integer,
  win_no integer, wseq_no integer, lose_no integer, lseq_no integer);
create table yosen01_t as select * from yosen13_t where 0;
create table yosen02_t as select * from yosen13_t where 0;
create table yosen03_t as select * from yosen13_t where 0;
create table yosen04_t as select * from yosen13_t where 0;
create table yosen05_t as select * from yosen13_t where 0;
create table yosen06_t as select * from yosen13_t where 0;
create table yosen07_t as select * from yosen13_t where 0;
create table yosen08_t as select * from yosen13_t where 0;
create table yosen09_t as select * from yosen13_t where 0;
create table yosen10_t as select * from yosen13_t where 0;
create table yosen11_t as select * from yosen13_t where 0;
create table yosen12_t as select * from yosen13_t where 0;
create table yosen14_t as select * from yosen13_t where 0;
create table yosen15_t as select * from yosen13_t where 0;
create table yosen16_t as select * from yosen13_t where 0;
create table yosen17_t as select * from yosen13_t where 0;
create table yosen18_t as select * from yosen13_t where 0;
create table yosen19_t as select * from yosen13_t where 0;
create table yosen20_t as select * from yosen13_t where 0;
create table yosen21_t as select * from yosen13_t where 0;
create table yosen22_t as select * from yosen13_t where 0;
create table yosen23_t as select * from yosen13_t where 0;
create table yosen24_t as select * from yosen13_t where 0;
create table yosen25_t as select * from yosen13_t where 0;
create table yosen26_t as select * from yosen13_t where 0;
create table yosen27_t as select * from yosen13_t where 0;
create table yosen28_t as select * from yosen13_t where 0;
create table yosen29_t as select * from yosen13_t where 0;
create table yosen30_t as select * from yosen13_t where 0;
create table yosen31_t as select * from yosen13_t where 0;
create table yosen32_t as select * from yosen13_t where 0;
create table yosen33_t as select * from yosen13_t where 0;
create table yosen34_t as select * from yosen13_t where 0;
create table yosen35_t as select * from yosen13_t where 0;
create table yosen36_t as select * from yosen13_t where 0;
create table yosen37_t as select * from yosen13_t where 0;
create table yosen38_t as select * from yosen13_t where 0;
create table yosen39_t as select * from yosen13_t where 0;
create table yosen40_t as select * from yosen13_t where 0;
create table yosen41_t as select * from yosen13_t where 0;
create table yosen42_t as select * from yosen13_t where 0;
create table yosen43_t as select * from yosen13_t where 0;
create table yosen44_t as select * from yosen13_t where 0;
create table yosen45_t as select * from yosen13_t where 0;
create table yosen46_t as select * from yosen13_t where 0;
create table yosen47_t as select * from yosen13_t where 0;
