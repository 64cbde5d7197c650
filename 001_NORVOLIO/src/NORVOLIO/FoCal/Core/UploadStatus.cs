// A firmware upload progress report from RUDI is the RUDI status frame (current step, total, message).
global using UploadStatus = rltllrt;
