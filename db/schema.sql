-- The service's log, with the login of src/Web.config.
CREATE DATABASE IF NOT EXISTS DorneNia;
GRANT ALL ON DorneNia.* TO 'dornenia'@'127.0.0.1' IDENTIFIED BY 'dornenia';
USE DorneNia;
CREATE TABLE IF NOT EXISTS ServiceLog (Id INT AUTO_INCREMENT PRIMARY KEY, RequestUri TEXT, RequestMessage LONGTEXT, ResMessage LONGTEXT);
CREATE OR REPLACE PROCEDURE sp_TPA_InsertServiceLog(RequestUri TEXT, RequestMessage LONGTEXT)
    INSERT INTO ServiceLog (RequestUri, RequestMessage) VALUES (RequestUri, RequestMessage) RETURNING Id;
CREATE OR REPLACE PROCEDURE SP_UpdateLogs(Id INT, ResMessage LONGTEXT)
    UPDATE ServiceLog SET ServiceLog.ResMessage = ResMessage WHERE ServiceLog.Id = Id;
