-- База данных корпоративного портала (MariaDB / MySQL)
SET NAMES utf8mb4;
CREATE DATABASE IF NOT EXISTS corpportal CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'corpportal'@'localhost' IDENTIFIED BY 'corpportal';
GRANT ALL PRIVILEGES ON corpportal.* TO 'corpportal'@'localhost';
USE corpportal;

CREATE TABLE IF NOT EXISTS departments (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS roles (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS employees (
    id INT AUTO_INCREMENT PRIMARY KEY,
    login VARCHAR(50) NOT NULL UNIQUE,
    password VARCHAR(255) NOT NULL,
    full_name VARCHAR(150) NOT NULL,
    phone VARCHAR(30) NOT NULL,
    department_id INT NOT NULL,
    role_id INT NOT NULL,
    FOREIGN KEY (department_id) REFERENCES departments(id),
    FOREIGN KEY (role_id) REFERENCES roles(id)
);

CREATE TABLE IF NOT EXISTS tasks (
    id INT AUTO_INCREMENT PRIMARY KEY,
    task_name VARCHAR(200) NOT NULL,
    due_date VARCHAR(50) NOT NULL,
    description TEXT NOT NULL,
    status TINYINT(1) NOT NULL DEFAULT 0,
    user_id INT NOT NULL,
    author_id INT NOT NULL,
    FOREIGN KEY (user_id) REFERENCES employees(id),
    FOREIGN KEY (author_id) REFERENCES employees(id)
);

CREATE TABLE IF NOT EXISTS documents (
    id INT AUTO_INCREMENT PRIMARY KEY,
    document_name VARCHAR(200) NOT NULL,
    creation_date DATE NOT NULL,
    author_id INT NOT NULL,
    content LONGBLOB NOT NULL,
    FOREIGN KEY (author_id) REFERENCES employees(id)
);

CREATE TABLE IF NOT EXISTS messages (
    id INT AUTO_INCREMENT PRIMARY KEY,
    author_id INT NOT NULL,
    sent_at DATETIME NOT NULL,
    text TEXT NOT NULL,
    FOREIGN KEY (author_id) REFERENCES employees(id)
);

-- Порядок отделов и ролей совпадает со списками формы «Добавить сотрудника» (индекс + 1 = id)
INSERT INTO departments (id, name) VALUES (1, 'Администрация'), (2, 'Бухгалтерия'), (3, 'ИТ-отдел'), (4, 'Отдел кадров')
    ON DUPLICATE KEY UPDATE name = VALUES(name);
INSERT INTO roles (id, name) VALUES (1, 'Администратор'), (2, 'Менеджер'), (3, 'Сотрудник')
    ON DUPLICATE KEY UPDATE name = VALUES(name);
INSERT IGNORE INTO employees (id, login, password, full_name, phone, department_id, role_id)
    VALUES (1, 'admin', 'admin', 'Администратор портала', '+7 000 000-00-00', 1, 1);
