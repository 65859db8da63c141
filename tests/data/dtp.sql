-- DTP despatch (TelraDex ERPDespatchService) test data: IslemNo 5000-5999, CariNo 500-599.
-- 5001: a despatch to the buyer 500, delivered at its warehouse 501, two lines, driver and plate,
-- two order notes. 5002: a despatch to 599, which has no address card (no receiver party).
-- 5003: one line of 2.75 kg (sent under a Turkish locale). 5004: a despatch with no lines.
INSERT INTO Adres(CariNo,CariKodu,CariAdi,AdresNo,Adres1,Mahalle,Sokak,BinaNo,Ilce,Il,PostaKodu,Ulke,VergiDairesi,VergiNo,eFaturaMukellefimi) VALUES
  (500,'120.500','ANADOLU GIDA SANAYİ VE TİCARET LTD. ŞTİ.',1,'Atatürk Bulvarı No:120','Kızılay Mah.','Atatürk Bulvarı','120','Çankaya','Ankara',
   '06420','Türkiye','Kavaklıdere','3880412345','true'),
  (501,'120.500.01','ANADOLU GIDA DEPO',1,'Ostim OSB 1234. Cad. No:5','Ostim Mah.','1234. Cad.','5','Yenimahalle','Ankara','06370','Türkiye',
   'Kavaklıdere','3880412345','true')
INSERT INTO STOKHARDETBAG(IslemNo,CariNo,FaturaTarihi,SatisTuru,Tip,SevkCariNo,SevkTarihi,Plaka,SoforAdi,EhliyetNo) VALUES
  (5001,500,'2026-12-14 09:30:00','SEVK',3,501,'2026-12-15 08:15:00','06 ABC 123','Mehmet Yılmaz','A1234567'),
  (5002,599,'2026-12-14 10:00:00','SEVK',3,NULL,'2026-12-15 09:00:00','34 XYZ 99','Ali Demir','B7654321'),
  (5003,500,'2026-12-14 11:00:00','SEVK',3,501,'2026-12-15 10:00:00','06 ABC 123','Mehmet Yılmaz','A1234567'),
  (5004,500,'2026-12-14 12:00:00','SEVK',3,501,'2026-12-15 11:00:00','06 ABC 123','Mehmet Yılmaz','A1234567')
INSERT INTO STOKHAR(IslemNo2,IslemNo,SiraNo,StokNo,StokKodu,StokAdi,Birim,Miktar) VALUES
  (5101,5001,1,1,'STK001','Laptop Çantası','Adet',12), (5102,5001,2,3,'STK003','Kitap','Kilogram',40.5),
  (5103,5002,1,2,'STK002','USB Bellek 32GB','Adet',3), (5104,5003,1,3,'STK003','Kitap','Kilogram',2.75)
INSERT INTO GTAck(MdKod,MdAdi,Type,SiraNo,Ack) VALUES
  (5001,'StSip',1,2,'Kırılacak eşya var.'), (5001,'StSip',1,1,'Teslimat rampa 2.')
GO
