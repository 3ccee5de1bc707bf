#!/bin/bash
# 建库 robot、建用户 robot/robot 并载入 robot.sql；以 root 运行（mysql -uroot），可重复执行
set -e
cd "$(dirname "$0")"
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS robot DEFAULT CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'robot'@'localhost' IDENTIFIED BY 'robot';
CREATE USER IF NOT EXISTS 'robot'@'127.0.0.1' IDENTIFIED BY 'robot';
GRANT ALL PRIVILEGES ON robot.* TO 'robot'@'localhost';
GRANT ALL PRIVILEGES ON robot.* TO 'robot'@'127.0.0.1';
FLUSH PRIVILEGES;
-- MySql.Data 6.9 读 SHOW COLLATION 时不认 NULL 的 Id 和 utf8mb3 这个名字
SET GLOBAL old_mode='NO_NULL_COLLATION_IDS';
SQL
mysql -uroot --default-character-set=utf8mb4 robot < robot.sql
echo "robot database ready"
