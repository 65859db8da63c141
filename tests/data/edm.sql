-- EDM job tests (tests/EdmJobTests.cs): buyers CariNo 201-205, documents IslemNo 2001-2010.
-- 201 and 203 are registered e-invoice users not yet marked so; 202 is marked but not registered;
-- 204 is marked with its mailbox; 205 is a person. 2004, 2005 (sales) and 2010 (a despatch) are
-- the documents the EDM stand-in's seed (stubs/Integrators/seed.edm.json) holds as sent.
INSERT INTO AMUSTERI(MUSNO,MUSKOD,MUSADI,MUSVERGI,MUSVERNO,KULNO,MUSIL,MUSILCE) VALUES
  (201,'120.01.201','ANADOLU GIDA SAN. VE TİC. LTD. ŞTİ.','KAVAKLIDERE','3880412345',1,'ANKARA','ÇANKAYA'),
  (202,'120.01.202','YILMAZ KIRTASİYE','KADIKÖY','9990001112',1,'İSTANBUL','KADIKÖY'),
  (203,'120.01.203','EGE TEKSTİL A.Ş.','BORNOVA','6110098765',1,'İZMİR','BORNOVA'),
  (204,'120.01.204','MARMARA LOJİSTİK A.Ş.','GEBZE','4470055512',1,'KOCAELİ','GEBZE'),
  (205,'120.01.205','AYŞE DEMİR','ÜSKÜDAR','12345678901',1,'İSTANBUL','ÜSKÜDAR')
INSERT INTO Adres(CariNo,CariKodu,CariAdi,Adres1,Mahalle,Sokak,BinaNo,Ilce,Il,PostaKodu,Ulke,EPosta,VergiDairesi,VergiNo,Ad,Soyad,eFaturaMukellefimi) VALUES
  (201,'120.01.201','ANADOLU GIDA SAN. VE TİC. LTD. ŞTİ.','Atatürk Bulvarı No:120','Kızılay Mah.','Atatürk Bulvarı','120','Çankaya','Ankara','06420','Türkiye','muhasebe@anadolugida.com.tr','Kavaklıdere','3880412345',NULL,NULL,'false'),
  (202,'120.01.202','YILMAZ KIRTASİYE','Bahariye Cad. No:5','Osmanağa Mah.','Bahariye Cad.','5','Kadıköy','İstanbul','34714','Türkiye','yilmaz@kirtasiye.example','Kadıköy','9990001112',NULL,NULL,'true'),
  (203,'120.01.203','EGE TEKSTİL A.Ş.','372 Sok. No:8','Kazım Dirik Mah.','372 Sok.','8','Bornova','İzmir','35100','Türkiye','fatura@egetekstil.com.tr','Bornova','6110098765',NULL,NULL,'false'),
  (204,'120.01.204','MARMARA LOJİSTİK A.Ş.','OSB 5. Cad. No:2','Organize Sanayi','5. Cad.','2','Gebze','Kocaeli','41400','Türkiye','fatura@marmaralojistik.com.tr','Gebze','4470055512',NULL,NULL,'true'),
  (205,'120.01.205','AYŞE DEMİR','Çiçek Sok. No:3','Kuzguncuk Mah.','Çiçek Sok.','3','Üsküdar','İstanbul','34674','Türkiye','ayse@example.com','Üsküdar','12345678901','AYŞE','DEMİR','false')
INSERT INTO AMusteri1(CariNo,email_1,email_2) VALUES
  (201,NULL,NULL), (202,'urn:mail:eskipk@yilmaz.example',NULL), (203,NULL,NULL),
  (204,'urn:mail:merkezpk@marmaralojistik.com.tr',NULL), (205,NULL,NULL)

-- 2001 to 203 (paper: its type follows the registration); 2002, 2003 to 204; 2006 a credit note; 2007 a despatch;
-- 2008 to 205; 2009 to 204 as e-archive
INSERT INTO STOKHARDETBAG(IslemNo,CariNo,FaturaTarihi,FaturaTuru,SatisTuru,IletimTuru,Tip,UUID,eFaturaNo,eFaturaDurumu,Entegrator,IrsNo,IrsTarihi,Plaka,SoforAdi) VALUES
  (2001,203,'2026-12-10','TEMELFATURA','SATIS','0',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
  (2002,204,'2026-12-10','TICARIFATURA','SATIS','1',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
  (2003,204,'2026-12-11','TEMELFATURA','SATIS','1',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
  (2004,204,'2026-12-03','TICARIFATURA','SATIS','1',1,'B2D4F6A8-1C3E-4A5B-9D7F-3E5A7C9E1D03','ORN2026000000501','Gönderildi',1,NULL,NULL,NULL,NULL),
  (2005,202,'2026-12-04','TEMELFATURA','SATIS','2',2,'C4E6A8B0-2D4F-4B6C-8E0A-4F6B8D0A2E04','ARS2026000000502','Gönderildi',1,NULL,NULL,NULL,NULL),
  (2006,201,'2026-12-11','TEMELFATURA','SATIS','0',4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
  (2007,201,'2026-12-12','TEMELIRSALIYE','SEVK','0',3,NULL,NULL,NULL,NULL,NULL,'2026-12-12','34 ABC 123','Mehmet Kaya'),
  (2008,205,'2026-12-12','TEMELFATURA','SATIS','0',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
  (2009,204,'2026-12-12','TEMELFATURA','SATIS','2',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
  (2010,201,'2026-12-08','TEMELIRSALIYE','SEVK','0',3,'e5f7a9c1-3b5d-4f7a-9c1e-5a7c9e1b3d10',NULL,'İrsaliye Gönderildi',1,'IRS2026000002010','2026-12-08','06 XYZ 42','Ali Veli')
INSERT INTO STOKHAR(IslemNo2,IslemNo,SiraNo,FaturaTarihi,StokNo,StokKodu,StokAdi,Birim,Miktar,BirimFiyat,Tutar,Kdv,KdvTutari,TopTutar,SonTutar,DovizTut) VALUES
  (20011,2001,1,'2026-12-10',1,'STK001','Laptop Çantası','Adet',4,450,1800,20,360,1800,2160,1800),
  (20012,2001,2,'2026-12-10',3,'STK003','Kitap','Adet',10,85,850,10,85,850,935,850),
  (20021,2002,1,'2026-12-10',4,'STK004','Danışmanlık Hizmeti','Saat',6,1500,9000,20,1800,9000,10800,9000),
  (20031,2003,1,'2026-12-11',2,'STK002','USB Bellek 32GB','Adet',20,210,4200,20,840,4200,5040,4200),
  (20061,2006,1,'2026-12-11',3,'STK003','Kitap','Adet',100,40,4000,10,400,4000,4400,4000),
  (20071,2007,1,'2026-12-12',1,'STK001','Laptop Çantası','Adet',15,450,6750,20,1350,6750,8100,6750),
  (20081,2008,1,'2026-12-12',3,'STK003','Kitap','Adet',2,85,170,10,17,170,187,170),
  (20091,2009,1,'2026-12-12',2,'STK002','USB Bellek 32GB','Adet',3,210,630,20,126,630,756,630),
  (20101,2010,1,'2026-12-08',1,'STK001','Laptop Çantası','Adet',8,450,3600,20,720,3600,4320,3600)
GO
